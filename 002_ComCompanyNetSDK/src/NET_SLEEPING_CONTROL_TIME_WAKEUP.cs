/*
 * Managed wrapper for the Java class NET_SLEEPING_CONTROL_TIME_WAKEUP that binds its constructors
 * only, so callers get an opaque, serializable handle to the Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK {
	[global::Android.Runtime.Register ("com/company/NetSDK/NET_SLEEPING_CONTROL_TIME_WAKEUP", DoNotGenerateAcw=true)]
	public class NET_SLEEPING_CONTROL_TIME_WAKEUP : global::Java.Lang.Object, global::Java.IO.ISerializable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_SLEEPING_CONTROL_TIME_WAKEUP", typeof (NET_SLEEPING_CONTROL_TIME_WAKEUP));

		protected NET_SLEEPING_CONTROL_TIME_WAKEUP (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe NET_SLEEPING_CONTROL_TIME_WAKEUP () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Ownership of the allocation's local reference passes to this peer here, before the
			// Java constructor is called on it.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
