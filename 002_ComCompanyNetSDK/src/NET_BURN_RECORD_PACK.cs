/*
 * Mirrors five integer codes of a Java class as C# constants, 0 through 4 with each used once, so
 * callers can compare them without any JNI call. The listing is alphabetical, not numeric, which
 * places 2 first and 4 last.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK
{
	[Register ("com/company/NetSDK/NET_BURN_RECORD_PACK", DoNotGenerateAcw = true)]
	public class NET_BURN_RECORD_PACK : Java.Lang.Object, Java.IO.ISerializable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_BURN_RECORD_PACK", typeof (NET_BURN_RECORD_PACK));

		/// <summary>
		/// Values are compiled into callers as constants and are not checked against Java at run
		/// time, so they must be kept equal by hand.
		/// </summary>
		[Register ("BURN_PACK_ASF")]
		public const int BurnPackAsf = 2;
		[Register ("BURN_PACK_DHAV")]
		public const int BurnPackDhav = 0;
		[Register ("BURN_PACK_MP4")]
		public const int BurnPackMp4 = 3;
		[Register ("BURN_PACK_PS")]
		public const int BurnPackPs = 1;
		[Register ("BURN_PACK_TS")]
		public const int BurnPackTs = 4;

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this peer owns its reference.
		/// </summary>
		protected NET_BURN_RECORD_PACK (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe NET_BURN_RECORD_PACK () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already bound, no new Java object is made; otherwise the "()V" object
			// is started, bound to this peer, then finished.
			if (Handle != IntPtr.Zero)
				return;
			var reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
