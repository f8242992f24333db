/*
 * Managed peer of a Serializable Java class; the default constructor creates a Java instance in
 * three ordered steps, and the protected constructor wraps a JNI reference the runtime already
 * holds.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK {
	[global::Android.Runtime.Register ("com/company/NetSDK/NET_IN_RTMP_MANAGER_DETACH_STATUS", DoNotGenerateAcw=true)]
	public class NET_IN_RTMP_MANAGER_DETACH_STATUS : global::Java.Lang.Object, global::Java.IO.ISerializable {
		/// <summary>
		/// Static JNI lookup cache.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_IN_RTMP_MANAGER_DETACH_STATUS", typeof (NET_IN_RTMP_MANAGER_DETACH_STATUS));

		/// <summary>
		/// Transfer sets reference ownership.
		/// </summary>
		protected NET_IN_RTMP_MANAGER_DETACH_STATUS (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe NET_IN_RTMP_MANAGER_DETACH_STATUS () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skip if already bound.
			if (Handle != IntPtr.Zero)
				return;
			// Creates the Java object.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes after SetHandle.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
