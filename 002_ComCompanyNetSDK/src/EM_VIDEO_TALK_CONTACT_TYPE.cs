/*
 * Wraps a Java class with integer codes for the kind of a video-talk contact: unknown 0, VTH 1 and
 * VTO 2. All JNI handles and the peer type come from the static _members table. The public
 * constructor creates a Java object for the wrapper, and the protected constructor is used when a
 * reference already exists.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;

namespace Com.Company.NetSDK
{
    [global::Android.Runtime.Register ("com/company/NetSDK/EM_VIDEO_TALK_CONTACT_TYPE", DoNotGenerateAcw=true)]
	public class EM_VIDEO_TALK_CONTACT_TYPE : global::Java.Lang.Object, global::Java.IO.ISerializable {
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
        /// <summary>
        /// Returns the managed type recorded in _members. The runtime compares it with the
        /// instance's real type, so a derived managed class is not treated as this exact class.
        /// </summary>
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }
        static readonly JniPeerMembers _members = new XAPeerMembers("com/company/NetSDK/EM_VIDEO_TALK_CONTACT_TYPE", typeof (EM_VIDEO_TALK_CONTACT_TYPE));

		[Register ("EM_VIDEO_TALK_CONTACT_TYPE_UNKNOWN")]
		public const int EmVideoTalkContactTypeUnknown = (int) 0;
		[Register ("EM_VIDEO_TALK_CONTACT_TYPE_VTH")]
		public const int EmVideoTalkContactTypeVth = (int) 1;
		[Register ("EM_VIDEO_TALK_CONTACT_TYPE_VTO")]
		public const int EmVideoTalkContactTypeVto = (int) 2;
		/// <summary>
		/// The wrapper adopts an existing Java reference here, and no new Java object is created.
		/// </summary>
		protected EM_VIDEO_TALK_CONTACT_TYPE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe EM_VIDEO_TALK_CONTACT_TYPE () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

	}
}
