/*
 * Wraps a Java class with integer codes for how a video-talk contact is registered: unknown 0,
 * public 1 and local 2. The static _members table holds the JNI class binding that every handle
 * property and constructor uses. A no-argument constructor creates the Java object, and a
 * protected constructor adopts an existing reference.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;

namespace Com.Company.NetSDK
{
    [global::Android.Runtime.Register ("com/company/NetSDK/EM_VIDEO_TALK_CONTACT_REGISTER_TYPE", DoNotGenerateAcw=true)]
	public class EM_VIDEO_TALK_CONTACT_REGISTER_TYPE : global::Java.Lang.Object, global::Java.IO.ISerializable {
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
        /// Built once per type when the class is first used. Every instance shares it, so lookups
        /// of the Java class are not repeated for each object.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/company/NetSDK/EM_VIDEO_TALK_CONTACT_REGISTER_TYPE", typeof (EM_VIDEO_TALK_CONTACT_REGISTER_TYPE));

		[Register ("EM_VIDEO_TALK_CONTACT_REGISTER_TYPE_LOCAL")]
		public const int EmVideoTalkContactRegisterTypeLocal = (int) 2;
		[Register ("EM_VIDEO_TALK_CONTACT_REGISTER_TYPE_PUBLIC")]
		public const int EmVideoTalkContactRegisterTypePublic = (int) 1;
		[Register ("EM_VIDEO_TALK_CONTACT_REGISTER_TYPE_UNKNOWN")]
		public const int EmVideoTalkContactRegisterTypeUnknown = (int) 0;
		protected EM_VIDEO_TALK_CONTACT_REGISTER_TYPE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The Register attribute maps this constructor to the Java "&lt;init&gt;" with signature
		/// "()V", which means no parameters and a void return. The body below passes that same
		/// string.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe EM_VIDEO_TALK_CONTACT_REGISTER_TYPE () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

	}
}
