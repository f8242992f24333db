/*
 * Mirrors three integer codes of a Java class as C# constants covering 0 through 2, so comparisons
 * need no JNI call. Entries are listed by name, not by value.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK
{
	[Register ("com/company/NetSDK/NET_BURN_EXTMODE", DoNotGenerateAcw = true)]
	public class NET_BURN_EXTMODE : Java.Lang.Object, Java.IO.ISerializable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_BURN_EXTMODE", typeof (NET_BURN_EXTMODE));

		/// <summary>
		/// As C# const values these are compiled into callers, so they must stay equal to the Java
		/// constants and callers must be rebuilt if one changes.
		/// </summary>
		[Register ("BURN_EXTMODE_NODISK")]
		public const int BurnExtmodeNodisk = 2;
		[Register ("BURN_EXTMODE_NORMAL")]
		public const int BurnExtmodeNormal = 1;
		[Register ("BURN_EXTMODE_UNKNOWN")]
		public const int BurnExtmodeUnknown = 0;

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
		/// Wraps an existing Java object, taking its reference only if transfer says so.
		/// </summary>
		protected NET_BURN_EXTMODE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe NET_BURN_EXTMODE () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A bound handle means the Java object exists already; otherwise it is created through
			// "()V" in three steps, with this peer bound before the last one.
			if (Handle != IntPtr.Zero)
				return;
			var reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
