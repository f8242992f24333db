/*
 * Wraps a Java class with integer codes that choose a video stream. Unknown is 0, main 1, and
 * extra streams 2 to 4. Auto is 5, preview 6, and an audio-only choice with no video is 7.
 * Constants are the class's only members besides its JNI plumbing in the static _members table,
 * and the public constructor creates a matching Java object.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;

namespace Com.Company.NetSDK
{
    [global::Android.Runtime.Register ("com/company/NetSDK/EM_VIDEO_STREAM", DoNotGenerateAcw=true)]
	public class EM_VIDEO_STREAM : global::Java.Lang.Object, global::Java.IO.ISerializable {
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
        static readonly JniPeerMembers _members = new XAPeerMembers("com/company/NetSDK/EM_VIDEO_STREAM", typeof (EM_VIDEO_STREAM));

		/// <summary>
		/// Values are listed by name, not by number. For example, Auto is 5 and is declared before
		/// Extra1, which is 2, so the order in the source says nothing about the numeric order.
		/// </summary>
		[Register ("EM_VIDEO_STREAM_AUTO")]
		public const int EmVideoStreamAuto = (int) 5;
		[Register ("EM_VIDEO_STREAM_EXTRA1")]
		public const int EmVideoStreamExtra1 = (int) 2;
		[Register ("EM_VIDEO_STREAM_EXTRA2")]
		public const int EmVideoStreamExtra2 = (int) 3;
		[Register ("EM_VIDEO_STREAM_EXTRA3")]
		public const int EmVideoStreamExtra3 = (int) 4;
		[Register ("EM_VIDEO_STREAM_MAIN")]
		public const int EmVideoStreamMain = (int) 1;
		[Register ("EM_VIDEO_STREAM_NO_VIDEO_JUST_AUDIO")]
		public const int EmVideoStreamNoVideoJustAudio = (int) 7;
		[Register ("EM_VIDEO_STREAM_PREVIEW")]
		public const int EmVideoStreamPreview = (int) 6;
		[Register ("EM_VIDEO_STREAM_UNKNOWN")]
		public const int EmVideoStreamUnknown = (int) 0;
		protected EM_VIDEO_STREAM (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe EM_VIDEO_STREAM () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The "()V" signature picks the Java constructor that takes no arguments and returns
			// void, and it matches the Register attribute above this constructor.
			JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			// Construction is completed only after SetHandle, so the Java side and the managed
			// wrapper already refer to the same object when the constructor runs.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

	}
}
