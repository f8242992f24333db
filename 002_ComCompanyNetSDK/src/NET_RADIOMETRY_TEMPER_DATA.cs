/*
 * Holds an int count and an array of NET_RADIOMETRY_QUERY_INFO objects in a Java object, reached
 * through JNI field lookups keyed by name and signature. Each access reads or writes the Java
 * field directly, and arrays cross as temporary local references.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Company.NetSDK
{
	[global::Android.Runtime.Register("com/company/NetSDK/NET_RADIOMETRY_TEMPER_DATA", DoNotGenerateAcw=true)]
	public class NET_RADIOMETRY_TEMPER_DATA : global::Java.Lang.Object, global::Java.IO.ISerializable
	{

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_RADIOMETRY_TEMPER_DATA", typeof (NET_RADIOMETRY_TEMPER_DATA));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This count is its own Java field. Setting it does not resize StuRadiometryTemperInfo,
		/// and setting the array does not change the count, so the caller must keep the two in
		/// step.
		/// </summary>
		[global::Android.Runtime.Register ("nRadiometryTemperNum")]
		public int NRadiometryTemperNum {
			get { return _members.InstanceFields.GetInt32Value ("nRadiometryTemperNum.I", this); }
			set { _members.InstanceFields.SetValue ("nRadiometryTemperNum.I", this, value); }
		}

		[global::Android.Runtime.Register ("stuRadiometryTemperInfo")]
		public global::System.Collections.Generic.IList<global::Com.Company.NetSDK.NET_RADIOMETRY_QUERY_INFO> StuRadiometryTemperInfo {
			get {
				// The [L…; signature marks an object array. Each read wraps the current Java array
				// and owns the returned local reference.
				return JavaArray<global::Com.Company.NetSDK.NET_RADIOMETRY_QUERY_INFO>.FromJniHandle (_members.InstanceFields.GetObjectValue ("stuRadiometryTemperInfo.[Lcom/company/NetSDK/NET_RADIOMETRY_QUERY_INFO;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {

				// A Java array is built from the whole list and stored in the field. The local
				// reference is then freed even if the store throws. Changing the list after the
				// set does not change the Java field.
				var __v_value = JavaArray<global::Com.Company.NetSDK.NET_RADIOMETRY_QUERY_INFO>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("stuRadiometryTemperInfo.[Lcom/company/NetSDK/NET_RADIOMETRY_QUERY_INFO;", this, new JniObjectReference (__v_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__v_value);
				}
			}
		}

		protected NET_RADIOMETRY_TEMPER_DATA (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NET_RADIOMETRY_TEMPER_DATA () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
			if (Handle != IntPtr.Zero)
				return;

			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
