/*
 * Exposes the Java class com/company/NetSDK/DEV_EVENT_VEHICLE_DISTANCE_NEAR_INFO to C# as a peer
 * with no instance fields of its own: every property reads or writes the matching field of the
 * underlying Java object through JNI on each call. All access goes through the static _members
 * table, which finds each Java field by a key of the form name.signature. Primitive fields are
 * read and written with typed calls. Object and array fields are wrapped on read and passed as
 * short-lived local JNI references on write. The public constructor must create the Java object
 * before any property is used, while the protected one wraps a Java object that already exists.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.company.NetSDK']/class[@name='DEV_EVENT_VEHICLE_DISTANCE_NEAR_INFO']"
	[global::Android.Runtime.Register ("com/company/NetSDK/DEV_EVENT_VEHICLE_DISTANCE_NEAR_INFO", DoNotGenerateAcw=true)]
	public partial class DEV_EVENT_VEHICLE_DISTANCE_NEAR_INFO : Java.Lang.Object, global::Java.IO.ISerializable {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='DEV_EVENT_VEHICLE_DISTANCE_NEAR_INFO']/field[@name='fHorizontalDistance']"
		[Register ("fHorizontalDistance")]
		public float FHorizontalDistance {
			get {
				// The key is the Java field name, a dot, then its JNI type signature; F is the
				// signature of a Java float, which is why the typed reader GetSingleValue is used
				// here.
				return _members.InstanceFields.GetSingleValue ("fHorizontalDistance.F", this);
			}
			set {
				// The value is written straight into the Java field and no copy is kept on the
				// managed side, so the next get reads it back from Java.
				_members.InstanceFields.SetValue ("fHorizontalDistance.F", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='DEV_EVENT_VEHICLE_DISTANCE_NEAR_INFO']/field[@name='fParallelDistance']"
		[Register ("fParallelDistance")]
		public float FParallelDistance {
			get {
				return _members.InstanceFields.GetSingleValue ("fParallelDistance.F", this);
			}
			set {
				_members.InstanceFields.SetValue ("fParallelDistance.F", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='DEV_EVENT_VEHICLE_DISTANCE_NEAR_INFO']/field[@name='nAction']"
		[Register ("nAction")]
		public int NAction {
			get {
				return _members.InstanceFields.GetInt32Value ("nAction.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nAction.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='DEV_EVENT_VEHICLE_DISTANCE_NEAR_INFO']/field[@name='nRelatingVideoInfoNum']"
		[Register ("nRelatingVideoInfoNum")]
		public int NRelatingVideoInfoNum {
			get {
				// Nothing in this class ties this count to the length of StuRelatingVideoInfo;
				// each is read from its own Java field.
				return _members.InstanceFields.GetInt32Value ("nRelatingVideoInfoNum.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nRelatingVideoInfoNum.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='DEV_EVENT_VEHICLE_DISTANCE_NEAR_INFO']/field[@name='nTargetCoordsHeight']"
		[Register ("nTargetCoordsHeight")]
		public int NTargetCoordsHeight {
			get {
				return _members.InstanceFields.GetInt32Value ("nTargetCoordsHeight.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nTargetCoordsHeight.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='DEV_EVENT_VEHICLE_DISTANCE_NEAR_INFO']/field[@name='nTargetCoordsWidth']"
		[Register ("nTargetCoordsWidth")]
		public int NTargetCoordsWidth {
			get {
				return _members.InstanceFields.GetInt32Value ("nTargetCoordsWidth.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nTargetCoordsWidth.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='DEV_EVENT_VEHICLE_DISTANCE_NEAR_INFO']/field[@name='nTargetCoordsX']"
		[Register ("nTargetCoordsX")]
		public int NTargetCoordsX {
			get {
				return _members.InstanceFields.GetInt32Value ("nTargetCoordsX.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nTargetCoordsX.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='DEV_EVENT_VEHICLE_DISTANCE_NEAR_INFO']/field[@name='nTargetCoordsY']"
		[Register ("nTargetCoordsY")]
		public int NTargetCoordsY {
			get {
				return _members.InstanceFields.GetInt32Value ("nTargetCoordsY.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nTargetCoordsY.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='DEV_EVENT_VEHICLE_DISTANCE_NEAR_INFO']/field[@name='stuGPSStatusInfo']"
		[Register ("stuGPSStatusInfo")]
		public global::Com.Company.NetSDK.NET_GPS_STATUS_INFO StuGPSStatusInfo {
			get {
				// GetObjectValue returns a JNI local reference; passing its handle with
				// TransferLocalRef hands that reference to GetObject, which then owns it and
				// returns the managed peer of the NET_GPS_STATUS_INFO object.
				return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.NET_GPS_STATUS_INFO> (_members.InstanceFields.GetObjectValue ("stuGPSStatusInfo.Lcom/company/NetSDK/NET_GPS_STATUS_INFO;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The managed value becomes a local JNI reference only for the duration of the
				// call; once stored in the Java field, the Java object holds it.
				global::System.IntPtr native_value = JNIEnv.ToLocalJniHandle (value);try {
						_members.InstanceFields.SetValue ("stuGPSStatusInfo.Lcom/company/NetSDK/NET_GPS_STATUS_INFO;", this, new JniObjectReference (native_value));
				} finally {
					// Deleting in finally releases the local reference even if SetValue throws, so
					// repeated sets do not fill the thread's local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='DEV_EVENT_VEHICLE_DISTANCE_NEAR_INFO']/field[@name='stuRelatingVideoInfo']"
		[Register ("stuRelatingVideoInfo")]
		public global::System.Collections.Generic.IList<global::Com.Company.NetSDK.NET_RELATING_VIDEO_INFO> StuRelatingVideoInfo {
			get {
				// The signature [Lcom/company/NetSDK/NET_RELATING_VIDEO_INFO; names a Java array
				// of that class; FromJniHandle takes over the local reference and presents the
				// array as an IList.
				return global::Android.Runtime.JavaArray<global::Com.Company.NetSDK.NET_RELATING_VIDEO_INFO>.FromJniHandle (_members.InstanceFields.GetObjectValue ("stuRelatingVideoInfo.[Lcom/company/NetSDK/NET_RELATING_VIDEO_INFO;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// ToLocalJniHandle builds a Java array from the managed list and returns it as a
				// local reference, which the finally block releases after the field is set.
				global::System.IntPtr native_value = JavaArray<global::Com.Company.NetSDK.NET_RELATING_VIDEO_INFO>.ToLocalJniHandle (value);try {
						_members.InstanceFields.SetValue ("stuRelatingVideoInfo.[Lcom/company/NetSDK/NET_RELATING_VIDEO_INFO;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='DEV_EVENT_VEHICLE_DISTANCE_NEAR_INFO']/field[@name='szDriverID']"
		[Register ("szDriverID")]
		public global::System.Collections.Generic.IList<byte> SzDriverID {
			get {
				// [B is the JNI signature of a Java byte array; the bytes come back raw, and any
				// text encoding or terminator inside them is left to the caller.
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("szDriverID.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Same create, store, delete sequence as the object setters above, applied to a
				// byte array.
				global::System.IntPtr native_value = JavaArray<byte>.ToLocalJniHandle (value);try {
						_members.InstanceFields.SetValue ("szDriverID.[B", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='DEV_EVENT_VEHICLE_DISTANCE_NEAR_INFO']/field[@name='szVideoPath']"
		[Register ("szVideoPath")]
		public global::System.Collections.Generic.IList<byte> SzVideoPath {
			get {
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("szVideoPath.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				global::System.IntPtr native_value = JavaArray<byte>.ToLocalJniHandle (value);try {
						_members.InstanceFields.SetValue ("szVideoPath.[B", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='DEV_EVENT_VEHICLE_DISTANCE_NEAR_INFO']/field[@name='UTC']"
		[Register ("UTC")]
		public global::Com.Company.NetSDK.NET_TIME_EX Utc {
			get {
				// The Java field is named UTC in capitals while the C# property is Utc; the field
				// key must use the Java spelling.
				return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.NET_TIME_EX> (_members.InstanceFields.GetObjectValue ("UTC.Lcom/company/NetSDK/NET_TIME_EX;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				global::System.IntPtr native_value = JNIEnv.ToLocalJniHandle (value);try {
						_members.InstanceFields.SetValue ("UTC.Lcom/company/NetSDK/NET_TIME_EX;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Handle of the Java class object held by _members; new hides the class_ref inherited from
		/// Java.Lang.Object, so code in this assembly gets this class rather than the base class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the base class the same static table the properties use, so any member lookup
			// made on its side resolves against this Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports this Java class as the threshold class to the Java.Lang.Object base.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The C# type paired with the threshold class, taken from _members.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer states whether this peer takes
		/// ownership of javaReference.
		/// </summary>
		protected DEV_EVENT_VEHICLE_DISTANCE_NEAR_INFO (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='DEV_EVENT_VEHICLE_DISTANCE_NEAR_INFO']/constructor[@name='DEV_EVENT_VEHICLE_DISTANCE_NEAR_INFO' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe DEV_EVENT_VEHICLE_DISTANCE_NEAR_INFO () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// ()V is the JNI signature of a Java constructor that takes no arguments and returns
			// void.
			const string __id = "()V";
			// A non-zero handle means a Java object is already bound to this peer, so allocating a
			// second one here would leave the first unused.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			// The runtime type of this is passed, not the declared class, so a derived C# type is
			// taken into account when the Java instance is allocated.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// Binds the new Java object to this peer and takes over the local reference returned
			// by the allocation.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Must follow SetHandle, because it receives this and works through the handle just
			// set.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// The JNI class name here must match the Register attribute on the class; every field key,
		/// the constructor and the class handle are resolved through this one static table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/DEV_EVENT_VEHICLE_DISTANCE_NEAR_INFO", typeof (DEV_EVENT_VEHICLE_DISTANCE_NEAR_INFO));
	}
}
