/*
 * Wraps a Java class with integer codes for the mode used to bind a slave video-talk unit: unknown
 * 0, by slave address 1, and by slave id with slave port 2. The class carries no instance state
 * beyond its JNI handle. Class and handle lookups use the static _members table, and the public
 * constructor creates the Java object.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;

namespace Com.Company.NetSDK
{
    [global::Android.Runtime.Register ("com/company/NetSDK/EM_VIDEO_TALK_CONTACT_VTSLAVEBINDMODE", DoNotGenerateAcw=true)]
	public class EM_VIDEO_TALK_CONTACT_VTSLAVEBINDMODE : global::Java.Lang.Object, global::Java.IO.ISerializable {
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
        static readonly JniPeerMembers _members = new XAPeerMembers("com/company/NetSDK/EM_VIDEO_TALK_CONTACT_VTSLAVEBINDMODE", typeof (EM_VIDEO_TALK_CONTACT_VTSLAVEBINDMODE));

		/// <summary>
		/// The constant names are kept exactly as they are in Java so that the Register attributes
		/// line up with the Java field names.
		/// </summary>
		[Register ("EM_VIDEO_TALK_CONTACT_VTSLAVEBINDMODE_SLAVEADDRESS")]
		public const int EmVideoTalkContactVtslavebindmodeSlaveaddress = (int) 1;
		[Register ("EM_VIDEO_TALK_CONTACT_VTSLAVEBINDMODE_SLAVEID_SLAVEPORT")]
		public const int EmVideoTalkContactVtslavebindmodeSlaveidSlaveport = (int) 2;
		[Register ("EM_VIDEO_TALK_CONTACT_VTSLAVEBINDMODE_UNKNOWN")]
		public const int EmVideoTalkContactVtslavebindmodeUnknown = (int) 0;
		protected EM_VIDEO_TALK_CONTACT_VTSLAVEBINDMODE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe EM_VIDEO_TALK_CONTACT_VTSLAVEBINDMODE () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance returns a local reference that is handed to SetHandle at once.
			// FinishCreateInstance then completes construction on the bound object, and leaving
			// out either call would leave the wrapper without a usable Java object.
			JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

	}
}
