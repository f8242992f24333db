/*
 * Represents the Java class VA_OBJECT_NONMOTOR in managed code, wrapping a reference it receives
 * or creating a Java object with the empty constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK {
	[global::Android.Runtime.Register ("com/company/NetSDK/VA_OBJECT_NONMOTOR", DoNotGenerateAcw=true)]
	public class VA_OBJECT_NONMOTOR : global::Java.Lang.Object, global::Java.IO.ISerializable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/VA_OBJECT_NONMOTOR", typeof (VA_OBJECT_NONMOTOR));

		protected VA_OBJECT_NONMOTOR (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe VA_OBJECT_NONMOTOR () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
