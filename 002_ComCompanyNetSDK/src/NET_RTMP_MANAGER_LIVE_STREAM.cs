/*
 * Managed peer for a serializable Java class with two int fields, a stream type and a channel
 * number. Each is read and written on the Java object through JNI on every access. All instances
 * share one static JniPeerMembers that resolves the Java class and the fields. The public
 * constructor creates the Java object and binds this wrapper to it before returning. The protected
 * one adopts an existing Java reference.
 */
using Android.Runtime;
using Java.Interop;
using System;
namespace Com.Company.NetSDK {
	[global::Android.Runtime.Register ("com/company/NetSDK/NET_RTMP_MANAGER_LIVE_STREAM", DoNotGenerateAcw=true)]
	public class NET_RTMP_MANAGER_LIVE_STREAM : global::Java.Lang.Object, global::Java.IO.ISerializable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_RTMP_MANAGER_LIVE_STREAM", typeof (NET_RTMP_MANAGER_LIVE_STREAM));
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

		protected NET_RTMP_MANAGER_LIVE_STREAM (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// int emStreamType
		[Register ("emStreamType")]
		public int EmStreamType {
			get {
						// The value is kept as a plain int, so nothing here limits it to a named
						// set of values; any Java int is accepted.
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
						return _members.InstanceFields.GetInt32Value ("nChannel.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nChannel.I", this, value);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_RTMP_MANAGER_LIVE_STREAM']/constructor[@name='NET_RTMP_MANAGER_LIVE_STREAM' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NET_RTMP_MANAGER_LIVE_STREAM () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the base already bound a Java object, so construction stops
			// here instead of creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Takes over the local reference that StartCreateInstance returned.
				// FinishCreateInstance needs this handle set, since it finishes the constructor
				// call on this instance.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
	}
}
