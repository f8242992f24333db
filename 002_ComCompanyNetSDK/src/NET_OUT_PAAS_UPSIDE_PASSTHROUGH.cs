/*
 * Wraps the Java class NET_OUT_PAAS_UPSIDE_PASSTHROUGH as a serializable managed peer whose only
 * members are its constructors and the shared JNI member cache.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK {
	[global::Android.Runtime.Register ("com/company/NetSDK/NET_OUT_PAAS_UPSIDE_PASSTHROUGH", DoNotGenerateAcw=true)]
	public class NET_OUT_PAAS_UPSIDE_PASSTHROUGH : global::Java.Lang.Object, global::Java.IO.ISerializable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_OUT_PAAS_UPSIDE_PASSTHROUGH", typeof (NET_OUT_PAAS_UPSIDE_PASSTHROUGH));

		/// <summary>
		/// The runtime calls this to surface a Java object it already holds; no Java constructor
		/// runs here, and the given reference is adopted according to transfer.
		/// </summary>
		protected NET_OUT_PAAS_UPSIDE_PASSTHROUGH (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe NET_OUT_PAAS_UPSIDE_PASSTHROUGH () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
