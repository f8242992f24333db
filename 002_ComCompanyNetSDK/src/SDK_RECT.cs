/*
 * Managed counterpart of the Java class SDK_RECT, which wraps a passed reference or creates a new
 * Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK {
	[global::Android.Runtime.Register ("com/company/NetSDK/SDK_RECT", DoNotGenerateAcw=true)]
	public class SDK_RECT : global::Java.Lang.Object, global::Java.IO.ISerializable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/SDK_RECT", typeof (SDK_RECT));

		protected SDK_RECT (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// ()V is the JNI signature of a constructor with no parameters, so `new SDK_RECT()` maps
		/// onto the Java default constructor.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe SDK_RECT () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
