using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK {
	[global::Android.Runtime.Register ("com/company/NetSDK/NET_MOBILE_PUSH_NOTIFY_DEL", DoNotGenerateAcw=true)]
	public class NET_MOBILE_PUSH_NOTIFY_DEL : global::Java.Lang.Object, global::Java.IO.ISerializable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_MOBILE_PUSH_NOTIFY_DEL", typeof (NET_MOBILE_PUSH_NOTIFY_DEL));

		protected NET_MOBILE_PUSH_NOTIFY_DEL (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe NET_MOBILE_PUSH_NOTIFY_DEL () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef hands the fresh local JNI reference to this peer, which must hold
			// it before the Java constructor is invoked on the next line.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
