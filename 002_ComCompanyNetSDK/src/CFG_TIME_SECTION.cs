/*
 * Gives .NET code a serializable peer for the Java class com/company/NetSDK/CFG_TIME_SECTION. Only
 * construction is bound.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK {
	[global::Android.Runtime.Register ("com/company/NetSDK/CFG_TIME_SECTION", DoNotGenerateAcw=true)]
	public class CFG_TIME_SECTION : global::Java.Lang.Object, global::Java.IO.ISerializable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/CFG_TIME_SECTION", typeof (CFG_TIME_SECTION));

		/// <summary>
		/// Used to wrap a reference the Java side already holds.
		/// </summary>
		protected CFG_TIME_SECTION (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe CFG_TIME_SECTION () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns at once when this peer already has a Java object.
			if (Handle != IntPtr.Zero)
				return;
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Takes the new local reference as this peer's handle between the start and finish of
			// the "()V" creation.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
