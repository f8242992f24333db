/*
 * Wraps a Java object that pairs an int field nChannel with a callback field of type
 * CB_fPTZStatusProcCallBack, so that managed code can hand a callback object to the Java side. The
 * callback property converts between the managed interface and the Java reference on each get and
 * set. nChannel is read and written through JNI directly. The shared static _members table
 * resolves the class and the field IDs for both properties.
 */
using Android.Runtime;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Java.Interop;

namespace Com.Company.NetSDK {
	[global::Android.Runtime.Register ("com/company/NetSDK/NET_IN_PTZ_STATUS_PROC", DoNotGenerateAcw=true)]
	public class NET_IN_PTZ_STATUS_PROC : global::Java.Lang.Object, global::Java.IO.ISerializable {
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[Register (".ctor", "()V", "")]
		public unsafe NET_IN_PTZ_STATUS_PROC ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already attached, so no second instance is made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", base.GetType (), null);
			base.SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_IN_PTZ_STATUS_PROC']/field[@name='cbPTZStatusProc']"
		[Register ("cbPTZStatusProc")]
		public global::Com.Company.NetSDK.ICB_fPTZStatusProcCallBack CbPTZStatusProc {
			get {
				// The JNI signature names the Java callback type after L and ends it with a
				// semicolon.
				const string __id = "cbPTZStatusProc.Lcom/company/NetSDK/CB_fPTZStatusProcCallBack;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// GetObject returns a managed object for the Java reference and takes over the
				// local reference, so the reference doesn't linger in the local table.
				return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.ICB_fPTZStatusProcCallBack> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "cbPTZStatusProc.Lcom/company/NetSDK/CB_fPTZStatusProcCallBack;";
				// A local reference to the callback's Java object is made just for SetValue and is
				// deleted in finally even if SetValue fails. From then on, the field itself keeps
				// the Java object reachable.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);	try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_IN_PTZ_STATUS_PROC']/field[@name='nChannel']"
		[Register ("nChannel")]
		public int NChannel {
			get {
				return _members.InstanceFields.GetInt32Value ("nChannel.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nChannel.I", this, value);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_IN_PTZ_STATUS_PROC", typeof (NET_IN_PTZ_STATUS_PROC));

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected NET_IN_PTZ_STATUS_PROC (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
