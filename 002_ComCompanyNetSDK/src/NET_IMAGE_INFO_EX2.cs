/*
 * Gives .NET access to a Serializable Java class, creating its object without arguments or
 * adopting a reference from the runtime.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK {
	[global::Android.Runtime.Register ("com/company/NetSDK/NET_IMAGE_INFO_EX2", DoNotGenerateAcw=true)]
	public class NET_IMAGE_INFO_EX2 : global::Java.Lang.Object, global::Java.IO.ISerializable {
		/// <summary>
		/// Per-type cache of JNI lookups.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_IMAGE_INFO_EX2", typeof (NET_IMAGE_INFO_EX2));

		protected NET_IMAGE_INFO_EX2 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe NET_IMAGE_INFO_EX2 () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns if a handle already exists.
			if (Handle != IntPtr.Zero)
				return;
			// Creates the Java object.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Stores its reference here.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
