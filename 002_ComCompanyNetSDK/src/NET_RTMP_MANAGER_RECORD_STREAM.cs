/*
 * Managed peer over a serializable Java class with two int fields (a stream type and a channel)
 * and three byte-array fields (a start time, an end time and a file path). Every property reads or
 * writes the Java field through JNI, using one static JniPeerMembers shared by all instances, so
 * the Java object is the only place these values are stored. Byte-array properties come back as
 * IList<byte> wrappers around the Java array. They are written by passing a local array reference
 * that is released right after. The public constructor creates the Java object; the protected one
 * wraps an existing one.
 */
using Android.Runtime;
using Java.Interop;
using System;
namespace Com.Company.NetSDK {
	[global::Android.Runtime.Register ("com/company/NetSDK/NET_RTMP_MANAGER_RECORD_STREAM", DoNotGenerateAcw=true)]
	public class NET_RTMP_MANAGER_RECORD_STREAM : global::Java.Lang.Object, global::Java.IO.ISerializable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_RTMP_MANAGER_RECORD_STREAM", typeof (NET_RTMP_MANAGER_RECORD_STREAM));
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
		/// Wraps a Java object that already exists. The transfer value decides whether this peer
		/// takes over the reference.
		/// </summary>
		protected NET_RTMP_MANAGER_RECORD_STREAM (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// int emStreamType
		[Register ("emStreamType")]
		public int EmStreamType {
			get {
						return _members.InstanceFields.GetInt32Value ("emStreamType.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("emStreamType.I", this, value);
			}
		}

		// int nChannel
		[Register ("nChannel")]
		public int NChannel {
			get {
						// Goes to the Java int field on each get and set; nothing is cached in the
						// wrapper.
						return _members.InstanceFields.GetInt32Value ("nChannel.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nChannel.I", this, value);
			}
		}

		// byte[] szEndTime
		[Register ("szEndTime")]
		public unsafe global::System.Collections.Generic.IList<byte> SzEndTime {
			get {
						// Ownership of the field's local reference passes to the JavaArray
						// wrapper, so this getter must not delete the handle itself.
						return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("szEndTime.[B", this).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				// Converts the list to a Java byte array reference that lives only until the
				// finally below deletes it.
				var __id_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
			try {
				// JniObjectReference only wraps the raw handle and does not own it, which is why
				// the explicit delete below is needed.
				_members.InstanceFields.SetValue ("szEndTime.[B", this, new JniObjectReference (__id_value));
			} finally {
				JNIEnv.DeleteLocalRef (__id_value);
			}
			}
		}

		// byte[] szFilePath
		[Register ("szFilePath")]
		public unsafe global::System.Collections.Generic.IList<byte> SzFilePath {
			get {
						return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("szFilePath.[B", this).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				var __id_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue ("szFilePath.[B", this, new JniObjectReference (__id_value));
			} finally {
				JNIEnv.DeleteLocalRef (__id_value);
			}
			}
		}

		// byte[] szStartTime
		[Register ("szStartTime")]
		public unsafe global::System.Collections.Generic.IList<byte> SzStartTime {
			get {
						return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("szStartTime.[B", this).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				var __id_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue ("szStartTime.[B", this, new JniObjectReference (__id_value));
			} finally {
				JNIEnv.DeleteLocalRef (__id_value);
			}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_RTMP_MANAGER_RECORD_STREAM']/constructor[@name='NET_RTMP_MANAGER_RECORD_STREAM' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NET_RTMP_MANAGER_RECORD_STREAM () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle set by the base constructor means a Java object is already bound, so none
			// is created here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle from StartCreateInstance must be set before FinishCreateInstance,
				// which completes the constructor on this instance.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
	}
}
