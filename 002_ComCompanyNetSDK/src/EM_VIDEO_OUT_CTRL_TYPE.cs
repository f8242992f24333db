/*
 * Wraps a Java class with two integer codes that select how a video output is addressed: 0 by
 * channel and 1 by composite id. Like its sibling classes, it keeps all JNI state in the static
 * _members table and builds its Java object in the public constructor.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;

namespace Com.Company.NetSDK
{
    [global::Android.Runtime.Register ("com/company/NetSDK/EM_VIDEO_OUT_CTRL_TYPE", DoNotGenerateAcw=true)]
	public class EM_VIDEO_OUT_CTRL_TYPE : global::Java.Lang.Object, global::Java.IO.ISerializable {
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime compares an instance's actual type with ThresholdClass and ThresholdType.
		/// This tells it whether the instance is exactly this class or a subclass when it picks how
		/// to call Java methods.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }
        static readonly JniPeerMembers _members = new XAPeerMembers("com/company/NetSDK/EM_VIDEO_OUT_CTRL_TYPE", typeof (EM_VIDEO_OUT_CTRL_TYPE));

		[Register ("EM_VIDEO_OUT_CTRL_CHANNEL")]
		public const int EmVideoOutCtrlChannel = (int) 0;
		[Register ("EM_VIDEO_OUT_CTRL_COMPOSITE_ID")]
		public const int EmVideoOutCtrlCompositeId = (int) 1;
		protected EM_VIDEO_OUT_CTRL_TYPE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe EM_VIDEO_OUT_CTRL_TYPE () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Passing this.GetType() lets a managed subclass be created through its own Java type
			// instead of this one.
			JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			// This step needs the handle set just above, because it runs against the already bound
			// instance.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

	}
}
