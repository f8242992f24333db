/*
 * Managed peer over a serializable Java class with three int fields (a status, a type and a push
 * ID) and a reserved byte array. All four are read and written on the Java object itself through
 * JNI. A static JniPeerMembers shared by every instance looks up the Java class by name and finds
 * each field by name plus JNI signature. Use the public constructor to get a new Java object, or
 * the protected one to wrap a reference that already exists.
 */
using Android.Runtime;
using Java.Interop;
using System;
namespace Com.Company.NetSDK {
	[global::Android.Runtime.Register ("com/company/NetSDK/NET_RTMP_MANAGER_PUSHINFOS", DoNotGenerateAcw=true)]
	public class NET_RTMP_MANAGER_PUSHINFOS : global::Java.Lang.Object, global::Java.IO.ISerializable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_RTMP_MANAGER_PUSHINFOS", typeof (NET_RTMP_MANAGER_PUSHINFOS));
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
		/// Adopts an existing Java reference. The transfer value decides whether the peer takes
		/// that reference over or makes its own.
		/// </summary>
		protected NET_RTMP_MANAGER_PUSHINFOS (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// int emStatus
		[Register ("emStatus")]
		public int EmStatus {
			get {
						return _members.InstanceFields.GetInt32Value ("emStatus.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("emStatus.I", this, value);
			}
		}

		// int emType
		[Register ("emType")]
		public int EmType {
			get {
						return _members.InstanceFields.GetInt32Value ("emType.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("emType.I", this, value);
			}
		}

		// int nPushId
		[Register ("nPushId")]
		public int NPushId {
			get {
						// Both accessors go to the Java field every time, so no managed copy of
						// the ID can go stale.
						return _members.InstanceFields.GetInt32Value ("nPushId.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nPushId.I", this, value);
			}
		}

		// byte[] szReserved
		[Register ("szReserved")]
		public unsafe global::System.Collections.Generic.IList<byte> SzReserved {
			get {
						// Each read returns a new wrapper around the array the field holds at that
						// moment. If the field is later given another array, a wrapper already
						// returned still refers to the old one.
						return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("szReserved.[B", this).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				var __id_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue ("szReserved.[B", this, new JniObjectReference (__id_value));
			} finally {
				// Released in finally so the local reference is freed even when SetValue throws.
				JNIEnv.DeleteLocalRef (__id_value);
			}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_RTMP_MANAGER_PUSHINFOS']/constructor[@name='NET_RTMP_MANAGER_PUSHINFOS' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NET_RTMP_MANAGER_PUSHINFOS () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Runs the Java no-argument constructor, signature ()V, for the runtime type of
				// this object.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
	}
}
