/*
 * Binding for a Serializable Java class that produces its Java instance through the no-argument
 * constructor or wraps a reference passed by the runtime.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK {
	[global::Android.Runtime.Register ("com/company/NetSDK/NET_EVENT_VIDEO_TALK_TO", DoNotGenerateAcw=true)]
	public class NET_EVENT_VIDEO_TALK_TO : global::Java.Lang.Object, global::Java.IO.ISerializable {
		/// <summary>
		/// Holds JNI lookups for this Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_EVENT_VIDEO_TALK_TO", typeof (NET_EVENT_VIDEO_TALK_TO));

		protected NET_EVENT_VIDEO_TALK_TO (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe NET_EVENT_VIDEO_TALK_TO () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Nonzero handle: peer exists, nothing to create.
			if (Handle != IntPtr.Zero)
				return;
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Binds the new reference to this object.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
