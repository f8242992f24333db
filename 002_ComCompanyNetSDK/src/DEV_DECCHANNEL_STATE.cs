/*
 * Binds the Java class DEV_DECCHANNEL_STATE to C#, so an instance is either an adopted Java object
 * or a fresh one made with the empty constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK {
	[global::Android.Runtime.Register ("com/company/NetSDK/DEV_DECCHANNEL_STATE", DoNotGenerateAcw=true)]
	public class DEV_DECCHANNEL_STATE : global::Java.Lang.Object, global::Java.IO.ISerializable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/DEV_DECCHANNEL_STATE", typeof (DEV_DECCHANNEL_STATE));

		protected DEV_DECCHANNEL_STATE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe DEV_DECCHANNEL_STATE () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
			// GetType passes the runtime type, so a C# subclass gets a matching Java object rather
			// than a plain base one.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Wrapper now owns the local reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
