/*
 * Wraps a Java class that holds integer codes for a video interface type: unknown 0, CVBS 1, VGA
 * 2, DVI 3, HDMI 4 and SDI 5. JNI access is routed through the static _members table. The public
 * constructor builds a fresh Java object, and the protected one wraps an existing reference.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;

namespace Com.Company.NetSDK
{
    [global::Android.Runtime.Register ("com/company/NetSDK/EM_VIDEO_INTERFACE_TYPE", DoNotGenerateAcw=true)]
	public class EM_VIDEO_INTERFACE_TYPE : global::Java.Lang.Object, global::Java.IO.ISerializable {
		/// <summary>
		/// Hides the inherited class_ref and returns the JNI class handle held by _members, so it
		/// always refers to this Java class and not to the base one.
		/// </summary>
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
        static readonly JniPeerMembers _members = new XAPeerMembers("com/company/NetSDK/EM_VIDEO_INTERFACE_TYPE", typeof (EM_VIDEO_INTERFACE_TYPE));

		[Register ("EM_VIDEO_INTERFACE_TYPE_CVBS")]
		public const int EmVideoInterfaceTypeCvbs = (int) 1;
		[Register ("EM_VIDEO_INTERFACE_TYPE_DVI")]
		public const int EmVideoInterfaceTypeDvi = (int) 3;
		[Register ("EM_VIDEO_INTERFACE_TYPE_HDMI")]
		public const int EmVideoInterfaceTypeHdmi = (int) 4;
		[Register ("EM_VIDEO_INTERFACE_TYPE_SDI")]
		public const int EmVideoInterfaceTypeSdi = (int) 5;
		[Register ("EM_VIDEO_INTERFACE_TYPE_UNKNOWN")]
		public const int EmVideoInterfaceTypeUnknown = (int) 0;
		[Register ("EM_VIDEO_INTERFACE_TYPE_VGA")]
		public const int EmVideoInterfaceTypeVga = (int) 2;
		/// <summary>
		/// The runtime calls this when it hands over an existing Java reference. The transfer
		/// argument decides whether the wrapper takes ownership of that reference or leaves it with
		/// the caller.
		/// </summary>
		protected EM_VIDEO_INTERFACE_TYPE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe EM_VIDEO_INTERFACE_TYPE () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Java object creation takes three steps that must stay in this order. The object is
			// started from the no-argument signature, its reference is attached to this wrapper,
			// and then construction is finished against the bound instance.
			JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

	}
}
