/*
 * Mirrors six integer codes of a Java class as C# constants, so callers can compare codes with no
 * JNI call at all. The values cover 0 through 5 once each, though they are listed by name rather
 * than by value. The peer plumbing below only matters if an instance is created.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK
{
	[Register ("com/company/NetSDK/NET_BURN_ERROR_CODE", DoNotGenerateAcw = true)]
	public class NET_BURN_ERROR_CODE : Java.Lang.Object, Java.IO.ISerializable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_BURN_ERROR_CODE", typeof (NET_BURN_ERROR_CODE));

		/// <summary>
		/// Being C# const, each value is copied into calling code at compile time, so it must match
		/// the Java constant and callers need rebuilding if it changes.
		/// </summary>
		[Register ("BURN_CODE_NORMAL")]
		public const int BurnCodeNormal = 0;
		[Register ("BURN_CODE_SPACE_FULL")]
		public const int BurnCodeSpaceFull = 2;
		[Register ("BURN_CODE_START_ERROR")]
		public const int BurnCodeStartError = 3;
		[Register ("BURN_CODE_STOP_ERROR")]
		public const int BurnCodeStopError = 4;
		[Register ("BURN_CODE_UNKNOWN_ERROR")]
		public const int BurnCodeUnknownError = 1;
		[Register ("BURN_CODE_WRITE_ERROR")]
		public const int BurnCodeWriteError = 5;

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
		/// Wraps an existing Java object; transfer sets whether this peer owns the reference.
		/// </summary>
		protected NET_BURN_ERROR_CODE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe NET_BURN_ERROR_CODE () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already bound, creation is skipped; otherwise the object is
			// started, bound to this peer, and then finished, in that order.
			if (Handle != IntPtr.Zero)
				return;
			var reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
