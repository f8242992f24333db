/*
 * Mirrors a Java class holding three int codes for the sex reported by face detection, Unknown 0,
 * Man 1 and Woman 2, and binds that class as a JNI peer. All peer members read the static
 * _members, and the public constructor creates the Java object in two steps around binding the
 * handle.
 */
using Com.Company.NetSDK;
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_DEV_EVENT_FACEDETECT_SEX_TYPE']"
	[global::Android.Runtime.Register ("com/company/NetSDK/EM_DEV_EVENT_FACEDETECT_SEX_TYPE", DoNotGenerateAcw=true)]
	public partial class EM_DEV_EVENT_FACEDETECT_SEX_TYPE : global::Java.Lang.Object, global::Java.IO.ISerializable {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_DEV_EVENT_FACEDETECT_SEX_TYPE']/field[@name='EM_DEV_EVENT_FACEDETECT_SEX_TYPE_MAN']"
		[Register ("EM_DEV_EVENT_FACEDETECT_SEX_TYPE_MAN")]
		public const int EmDevEventFacedetectSexTypeMan = (int) 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_DEV_EVENT_FACEDETECT_SEX_TYPE']/field[@name='EM_DEV_EVENT_FACEDETECT_SEX_TYPE_UNKNOWN']"
		[Register ("EM_DEV_EVENT_FACEDETECT_SEX_TYPE_UNKNOWN")]
		public const int EmDevEventFacedetectSexTypeUnknown = (int) 0;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_DEV_EVENT_FACEDETECT_SEX_TYPE']/field[@name='EM_DEV_EVENT_FACEDETECT_SEX_TYPE_WOMAN']"
		[Register ("EM_DEV_EVENT_FACEDETECT_SEX_TYPE_WOMAN")]
		public const int EmDevEventFacedetectSexTypeWoman = (int) 2;

		internal static IntPtr class_ref {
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

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java instance already exists; no new Java object is created here.
		/// </summary>
		protected EM_DEV_EVENT_FACEDETECT_SEX_TYPE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_DEV_EVENT_FACEDETECT_SEX_TYPE']/constructor[@name='EM_DEV_EVENT_FACEDETECT_SEX_TYPE' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe EM_DEV_EVENT_FACEDETECT_SEX_TYPE () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the object is already bound, so the constructor stops to
			// avoid creating a second Java instance.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// Binding the local reference before FinishCreateInstance means this peer already owns
			// the object when the Java "()V" constructor runs.
			this.SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		/// <summary>
		/// Shared by class_ref and the three overridden getters, so they all resolve the same Java
		/// class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/EM_DEV_EVENT_FACEDETECT_SEX_TYPE", typeof (EM_DEV_EVENT_FACEDETECT_SEX_TYPE));
	}
}
