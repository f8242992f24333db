/*
 * Mirrors eleven integer codes of a Java class as C# constants, covering 0 through 10 with no gap
 * or duplicate, so states can be compared without a JNI call. They are listed alphabetically, not
 * by value: the first entry is 3 and the last is 7. Instances exist only through the constructors
 * below, which are not needed to read the constants.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK
{
	[Register ("com/company/NetSDK/NET_BURN_STATE", DoNotGenerateAcw = true)]
	public class NET_BURN_STATE : Java.Lang.Object, Java.IO.ISerializable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_BURN_STATE", typeof (NET_BURN_STATE));

		/// <summary>
		/// Each const is copied into callers at compile time, so a value changed here or on the
		/// Java side goes unnoticed until callers are rebuilt and checked.
		/// </summary>
		[Register ("BURN_STATE_BURNING")]
		public const int BurnStateBurning = 3;
		[Register ("BURN_STATE_CHANGE_DISK")]
		public const int BurnStateChangeDisk = 5;
		[Register ("BURN_STATE_CHECKING_DISK")]
		public const int BurnStateCheckingDisk = 9;
		[Register ("BURN_STATE_DISK_READY")]
		public const int BurnStateDiskReady = 10;
		[Register ("BURN_STATE_INIT")]
		public const int BurnStateInit = 2;
		[Register ("BURN_STATE_PAUSE")]
		public const int BurnStatePause = 4;
		[Register ("BURN_STATE_PREPARE_EXTRA_FILE")]
		public const int BurnStatePrepareExtraFile = 6;
		[Register ("BURN_STATE_STOP")]
		public const int BurnStateStop = 0;
		[Register ("BURN_STATE_STOPING")]
		public const int BurnStateStoping = 1;
		[Register ("BURN_STATE_UPLOAD_FILE_START")]
		public const int BurnStateUploadFileStart = 8;
		[Register ("BURN_STATE_WAIT_EXTRA_FILE")]
		public const int BurnStateWaitExtraFile = 7;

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
		/// Wraps an existing Java object; transfer decides whether this peer takes over the
		/// reference.
		/// </summary>
		protected NET_BURN_STATE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe NET_BURN_STATE () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means a Java object is bound, so creation is skipped to avoid
			// making a second one.
			if (Handle != IntPtr.Zero)
				return;
			// The handle is bound to this peer between starting and finishing creation, so the
			// finish step acts on an instance that is already linked.
			var reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
