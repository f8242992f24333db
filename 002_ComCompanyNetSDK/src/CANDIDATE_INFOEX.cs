/*
 * Binds com/company/NetSDK/CANDIDATE_INFOEX as a Java.IO.ISerializable peer. The binding offers
 * only the wrapping constructor and a no-argument constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK {
	[global::Android.Runtime.Register ("com/company/NetSDK/CANDIDATE_INFOEX", DoNotGenerateAcw=true)]
	public class CANDIDATE_INFOEX : global::Java.Lang.Object, global::Java.IO.ISerializable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/CANDIDATE_INFOEX", typeof (CANDIDATE_INFOEX));

		/// <summary>
		/// Wraps an existing Java reference, with transfer stating who owns it.
		/// </summary>
		protected CANDIDATE_INFOEX (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe CANDIDATE_INFOEX () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the peer already has a Java object.
			if (Handle != IntPtr.Zero)
				return;
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Must come before FinishCreateInstance so the finished object belongs to this peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
