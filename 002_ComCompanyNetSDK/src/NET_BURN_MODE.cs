/*
 * Mirrors three integer codes of a Java class as C# constants, 0 through 2 with no gap, so callers
 * can test a mode with no JNI call. They are ordered by name, so the value order differs.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK
{
	[Register ("com/company/NetSDK/NET_BURN_MODE", DoNotGenerateAcw = true)]
	public class NET_BURN_MODE : Java.Lang.Object, Java.IO.ISerializable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_BURN_MODE", typeof (NET_BURN_MODE));

		/// <summary>
		/// Const values are copied into compiled callers; a change here requires rebuilding them,
		/// and nothing checks them against Java at run time.
		/// </summary>
		[Register ("BURN_MODE_CYCLE")]
		public const int BurnModeCycle = 2;
		[Register ("BURN_MODE_SYNC")]
		public const int BurnModeSync = 0;
		[Register ("BURN_MODE_TURN")]
		public const int BurnModeTurn = 1;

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
		/// Wraps an existing Java object; transfer decides ownership of the given reference.
		/// </summary>
		protected NET_BURN_MODE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe NET_BURN_MODE () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already bound; otherwise it starts, binds the
			// handle to this peer, then finishes, in that order.
			if (Handle != IntPtr.Zero)
				return;
			var reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
