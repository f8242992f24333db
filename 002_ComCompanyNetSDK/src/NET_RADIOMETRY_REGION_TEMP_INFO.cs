/*
 * Gives managed access to one Java object's four int fields and its two NET_POINT fields. It does
 * this through name-and-signature lookups in a shared JNI member table, so every property access
 * is a direct read or write of the Java field. Object values are handed over as temporary local
 * references and released after each write.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Company.NetSDK
{
	[global::Android.Runtime.Register("com/company/NetSDK/NET_RADIOMETRY_REGION_TEMP_INFO", DoNotGenerateAcw=true)]
	public class NET_RADIOMETRY_REGION_TEMP_INFO : global::Java.Lang.Object, global::Java.IO.ISerializable
	{

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_RADIOMETRY_REGION_TEMP_INFO", typeof (NET_RADIOMETRY_REGION_TEMP_INFO));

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

		/// <summary>
		/// The Java.Lang.Object base reads these overrides to learn this type's Java class handle
		/// and managed type.
		/// </summary>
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

		[global::Android.Runtime.Register ("emTemperatureUnit")]
		public int EmTemperatureUnit {
			get { return _members.InstanceFields.GetInt32Value ("emTemperatureUnit.I", this); }
			set { _members.InstanceFields.SetValue ("emTemperatureUnit.I", this, value); }
		}

		[global::Android.Runtime.Register ("nTemperAver")]
		public int NTemperAver {
			get { return _members.InstanceFields.GetInt32Value ("nTemperAver.I", this); }
			set { _members.InstanceFields.SetValue ("nTemperAver.I", this, value); }
		}

		/// <summary>
		/// NTemperMax, NTemperMin and NTemperAver are separate Java fields. Nothing here keeps them
		/// in any order relative to each other.
		/// </summary>
		[global::Android.Runtime.Register ("nTemperMax")]
		public int NTemperMax {
			get { return _members.InstanceFields.GetInt32Value ("nTemperMax.I", this); }
			set { _members.InstanceFields.SetValue ("nTemperMax.I", this, value); }
		}

		[global::Android.Runtime.Register ("nTemperMin")]
		public int NTemperMin {
			get { return _members.InstanceFields.GetInt32Value ("nTemperMin.I", this); }
			set { _members.InstanceFields.SetValue ("nTemperMin.I", this, value); }
		}

		[global::Android.Runtime.Register ("stuTemperMaxPoint")]
		public global::Com.Company.NetSDK.NET_POINT StuTemperMaxPoint {
			get {
				// Each read wraps the field's current Java object and takes ownership of the local
				// reference, so two reads may give two wrappers.
				return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.NET_POINT> (_members.InstanceFields.GetObjectValue ("stuTemperMaxPoint.Lcom/company/NetSDK/NET_POINT;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {

				// The value is converted to a local JNI reference, stored in the field, and then
				// released in the finally block. The field keeps its own reference to the object.
				var __v_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("stuTemperMaxPoint.Lcom/company/NetSDK/NET_POINT;", this, new JniObjectReference (__v_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__v_value);
				}
			}
		}

		[global::Android.Runtime.Register ("stuTemperMinPoint")]
		public global::Com.Company.NetSDK.NET_POINT StuTemperMinPoint {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.NET_POINT> (_members.InstanceFields.GetObjectValue ("stuTemperMinPoint.Lcom/company/NetSDK/NET_POINT;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {

				var __v_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("stuTemperMinPoint.Lcom/company/NetSDK/NET_POINT;", this, new JniObjectReference (__v_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__v_value);
				}
			}
		}

		/// <summary>
		/// This wraps an existing Java instance instead of creating one.
		/// </summary>
		protected NET_RADIOMETRY_REGION_TEMP_INFO (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NET_RADIOMETRY_REGION_TEMP_INFO () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
			if (Handle != IntPtr.Zero)
				return;

			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
