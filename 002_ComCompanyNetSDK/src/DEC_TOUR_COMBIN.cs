/*
 * Binds com/company/NetSDK/DEC_TOUR_COMBIN from Java as a serializable .NET peer object. Only its
 * constructors are exposed.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK {
	[global::Android.Runtime.Register ("com/company/NetSDK/DEC_TOUR_COMBIN", DoNotGenerateAcw=true)]
	public class DEC_TOUR_COMBIN : global::Java.Lang.Object, global::Java.IO.ISerializable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/DEC_TOUR_COMBIN", typeof (DEC_TOUR_COMBIN));

		/// <summary>
		/// Wraps an existing Java reference, with ownership set by transfer.
		/// </summary>
		protected DEC_TOUR_COMBIN (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe DEC_TOUR_COMBIN () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early if a Java object already backs this peer.
			if (Handle != IntPtr.Zero)
				return;
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Adopts the local reference from StartCreateInstance, then FinishCreateInstance
			// completes the Java object.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
