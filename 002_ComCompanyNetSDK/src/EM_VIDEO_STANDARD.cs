/*
 * Wraps a Java class with integer codes for analog video standards: unknown 0, PAL 1, NTSC 2 and
 * SECAM 3. The wrapper keeps no per-instance data of its own. Its handle and class lookups come
 * from the static _members table, and the public constructor creates the backing Java object.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;

namespace Com.Company.NetSDK
{
    [global::Android.Runtime.Register ("com/company/NetSDK/EM_VIDEO_STANDARD", DoNotGenerateAcw=true)]
	public class EM_VIDEO_STANDARD : global::Java.Lang.Object, global::Java.IO.ISerializable {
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
        static readonly JniPeerMembers _members = new XAPeerMembers("com/company/NetSDK/EM_VIDEO_STANDARD", typeof (EM_VIDEO_STANDARD));

		/// <summary>
		/// Each constant is registered under its Java field name. C# inlines const values into
		/// calling code, so changing a number here only reaches callers once they are rebuilt.
		/// </summary>
		[Register ("EM_VIDEO_STANDARD_NTSC")]
		public const int EmVideoStandardNtsc = (int) 2;
		[Register ("EM_VIDEO_STANDARD_PAL")]
		public const int EmVideoStandardPal = (int) 1;
		[Register ("EM_VIDEO_STANDARD_SECAM")]
		public const int EmVideoStandardSecam = (int) 3;
		[Register ("EM_VIDEO_STANDARD_UNKNOWN")]
		public const int EmVideoStandardUnknown = (int) 0;
		protected EM_VIDEO_STANDARD (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe EM_VIDEO_STANDARD () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			// TransferLocalRef hands ownership of the local JNI reference to the wrapper. After
			// this call the reference must not be released separately by this code.
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

	}
}
