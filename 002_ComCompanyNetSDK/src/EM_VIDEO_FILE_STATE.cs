/*
 * Wraps a Java class whose only payload is three integer constants for a video file state: unknown
 * 0, temporary 1 and complete 2. The class paths, handles and construction calls all go through
 * one static _members table. A caller normally reads the constants directly, and building an
 * instance creates a matching Java object.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;

namespace Com.Company.NetSDK
{
    [global::Android.Runtime.Register ("com/company/NetSDK/EM_VIDEO_FILE_STATE", DoNotGenerateAcw=true)]
	public class EM_VIDEO_FILE_STATE : global::Java.Lang.Object, global::Java.IO.ISerializable {
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }
        /// <summary>
        /// One static table per class ties this wrapper to its Java class path. class_ref,
        /// ThresholdClass and ThresholdType all read from it, so the path string has to match the
        /// Java class exactly.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/company/NetSDK/EM_VIDEO_FILE_STATE", typeof (EM_VIDEO_FILE_STATE));

		[Register ("EM_VIDEO_FILE_STATE_COMPLETE")]
		public const int EmVideoFileStateComplete = (int) 2;
		[Register ("EM_VIDEO_FILE_STATE_TEMPORARY")]
		public const int EmVideoFileStateTemporary = (int) 1;
		[Register ("EM_VIDEO_FILE_STATE_UNKNOWN")]
		public const int EmVideoFileStateUnknown = (int) 0;
		protected EM_VIDEO_FILE_STATE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe EM_VIDEO_FILE_STATE () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already non-zero means this wrapper is bound to a Java object, so a
			// second one is not created.
			if (Handle != IntPtr.Zero)
				return;

			JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

	}
}
