/*
 * Binds the Java class com/company/NetSDK/CFG_TIME_PERIOD as a Java.IO.ISerializable .NET peer.
 * Only its constructors are exposed.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK {
	[global::Android.Runtime.Register ("com/company/NetSDK/CFG_TIME_PERIOD", DoNotGenerateAcw=true)]
	public class CFG_TIME_PERIOD : global::Java.Lang.Object, global::Java.IO.ISerializable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/CFG_TIME_PERIOD", typeof (CFG_TIME_PERIOD));

		/// <summary>
		/// Creates a peer around an existing Java reference, with ownership taken from transfer.
		/// </summary>
		protected CFG_TIME_PERIOD (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe CFG_TIME_PERIOD () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle shows the Java object already exists, so creation is skipped.
			if (Handle != IntPtr.Zero)
				return;
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The order matters: adopt the local reference first, then FinishCreateInstance
			// completes the object.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
