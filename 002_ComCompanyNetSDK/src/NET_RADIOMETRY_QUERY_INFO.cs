/*
 * Exposes the fields of an existing Java class to managed code by reading and writing them through
 * JNI. Every property goes through the static _members table, which finds the Java field from a
 * key of field name plus JNI type signature. Nothing is cached on the managed side, so each get or
 * set reaches the live Java object. Object and array values cross as short-lived local references
 * that are freed once the field is written. The public constructor makes a new Java instance,
 * while the protected one wraps an instance that already exists.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Company.NetSDK
{
	/// <summary>
	/// DoNotGenerateAcw=true means no Java callable wrapper is built for this type, because the
	/// Java class it names already exists.
	/// </summary>
	[global::Android.Runtime.Register("com/company/NetSDK/NET_RADIOMETRY_QUERY_INFO", DoNotGenerateAcw=true)]
	public class NET_RADIOMETRY_QUERY_INFO : global::Java.Lang.Object, global::Java.IO.ISerializable
	{

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_RADIOMETRY_QUERY_INFO", typeof (NET_RADIOMETRY_QUERY_INFO));

		/// <summary>
		/// This hides the base member of the same name and returns the JNI handle of this Java
		/// class rather than the base class.
		/// </summary>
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
		/// Int fields are read and written in place on the Java object, so a set is seen by Java
		/// code at once.
		/// </summary>
		[global::Android.Runtime.Register ("emQueryType")]
		public int EmQueryType {
			get { return _members.InstanceFields.GetInt32Value ("emQueryType.I", this); }
			set { _members.InstanceFields.SetValue ("emQueryType.I", this, value); }
		}

		[global::Android.Runtime.Register ("emTemperatureUnit")]
		public int EmTemperatureUnit {
			get { return _members.InstanceFields.GetInt32Value ("emTemperatureUnit.I", this); }
			set { _members.InstanceFields.SetValue ("emTemperatureUnit.I", this, value); }
		}

		[global::Android.Runtime.Register ("nChannel")]
		public int NChannel {
			get { return _members.InstanceFields.GetInt32Value ("nChannel.I", this); }
			set { _members.InstanceFields.SetValue ("nChannel.I", this, value); }
		}

		[global::Android.Runtime.Register ("nPresetId")]
		public int NPresetId {
			get { return _members.InstanceFields.GetInt32Value ("nPresetId.I", this); }
			set { _members.InstanceFields.SetValue ("nPresetId.I", this, value); }
		}

		[global::Android.Runtime.Register ("nRuleId")]
		public int NRuleId {
			get { return _members.InstanceFields.GetInt32Value ("nRuleId.I", this); }
			set { _members.InstanceFields.SetValue ("nRuleId.I", this, value); }
		}

		[global::Android.Runtime.Register ("stuCoordinate")]
		public global::System.Collections.Generic.IList<global::Com.Company.NetSDK.NET_POINT> StuCoordinate {
			get {
				// TransferLocalRef gives the local reference returned by the field read to the new
				// wrapper, which then owns and releases it.
				return JavaArray<global::Com.Company.NetSDK.NET_POINT>.FromJniHandle (_members.InstanceFields.GetObjectValue ("stuCoordinate.[Lcom/company/NetSDK/NET_POINT;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {

				// ToLocalJniHandle turns the managed list into a Java array and returns a local
				// reference to it.
				var __v_value = JavaArray<global::Com.Company.NetSDK.NET_POINT>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("stuCoordinate.[Lcom/company/NetSDK/NET_POINT;", this, new JniObjectReference (__v_value));
				} finally {
					// The local reference is deleted even if SetValue throws. The Java field holds
					// its own reference, so the array stays alive. Without this step, local
					// references would build up across repeated sets.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__v_value);
				}
			}
		}

		[global::Android.Runtime.Register ("stuQueryTemperInfo")]
		public global::Com.Company.NetSDK.NET_QUERY_TEMPER_INFO StuQueryTemperInfo {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.NET_QUERY_TEMPER_INFO> (_members.InstanceFields.GetObjectValue ("stuQueryTemperInfo.Lcom/company/NetSDK/NET_QUERY_TEMPER_INFO;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {

				var __v_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("stuQueryTemperInfo.Lcom/company/NetSDK/NET_QUERY_TEMPER_INFO;", this, new JniObjectReference (__v_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__v_value);
				}
			}
		}

		[global::Android.Runtime.Register ("stuTime")]
		public global::Com.Company.NetSDK.NET_TIME StuTime {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.NET_TIME> (_members.InstanceFields.GetObjectValue ("stuTime.Lcom/company/NetSDK/NET_TIME;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {

				var __v_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("stuTime.Lcom/company/NetSDK/NET_TIME;", this, new JniObjectReference (__v_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__v_value);
				}
			}
		}

		[global::Android.Runtime.Register ("szName")]
		public global::System.Collections.Generic.IList<byte> SzName {
			get {
				return JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("szName.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {

				var __v_value = JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("szName.[B", this, new JniObjectReference (__v_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__v_value);
				}
			}
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java instance that already exists. The
		/// transfer argument decides who releases the handle.
		/// </summary>
		protected NET_RADIOMETRY_QUERY_INFO (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NET_RADIOMETRY_QUERY_INFO () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
			// If a handle is already bound by the time this body runs, a second Java object is not
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance allocates the Java object for GetType(), so a subclass gets its
			// own type. SetHandle then binds it to this wrapper. FinishCreateInstance runs the
			// no-argument Java constructor. The handle has to be set before that last call,
			// because it acts on this.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
