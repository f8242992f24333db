/*
 * Mirrors a Java class with three int codes, EmDisplayCameraAngleUnknown 0,
 * EmDisplayCameraAngleNum 1 and EmDisplayCameraAngleMode 2, and binds it as a JNI peer. All peer
 * members read the static _members, and the public constructor creates and binds the Java object.
 */
using Com.Company.NetSDK;
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_DISPLAY_CAMERA_ANGLE_TYPE']"
	[global::Android.Runtime.Register ("com/company/NetSDK/EM_DISPLAY_CAMERA_ANGLE_TYPE", DoNotGenerateAcw=true)]
	public partial class EM_DISPLAY_CAMERA_ANGLE_TYPE : global::Java.Lang.Object, global::Java.IO.ISerializable {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_DISPLAY_CAMERA_ANGLE_TYPE']/field[@name='EM_DISPLAY_CAMERA_ANGLE_MODE']"
		[Register ("EM_DISPLAY_CAMERA_ANGLE_MODE")]
		public const int EmDisplayCameraAngleMode = (int) 2;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_DISPLAY_CAMERA_ANGLE_TYPE']/field[@name='EM_DISPLAY_CAMERA_ANGLE_NUM']"
		[Register ("EM_DISPLAY_CAMERA_ANGLE_NUM")]
		public const int EmDisplayCameraAngleNum = (int) 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_DISPLAY_CAMERA_ANGLE_TYPE']/field[@name='EM_DISPLAY_CAMERA_ANGLE_UNKNOWN']"
		[Register ("EM_DISPLAY_CAMERA_ANGLE_UNKNOWN")]
		public const int EmDisplayCameraAngleUnknown = (int) 0;

		/// <summary>
		/// Static, so the Java class handle is available without an instance.
		/// </summary>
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
		/// Wraps a Java object that already exists; it creates nothing.
		/// </summary>
		protected EM_DISPLAY_CAMERA_ANGLE_TYPE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_DISPLAY_CAMERA_ANGLE_TYPE']/constructor[@name='EM_DISPLAY_CAMERA_ANGLE_TYPE' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe EM_DISPLAY_CAMERA_ANGLE_TYPE () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a handle is already bound, so a second Java object is never
			// made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// The peer owns the new local reference from this point, before the Java constructor
			// runs.
			this.SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		/// <summary>
		/// Holds the JNI class name and managed type that every member above reads.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/EM_DISPLAY_CAMERA_ANGLE_TYPE", typeof (EM_DISPLAY_CAMERA_ANGLE_TYPE));
	}
}
