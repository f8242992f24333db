/*
 * Mirrors a Java class of int code constants for face-detection features, so managed code can use
 * the same numbers as the Java side, and wraps that class as a JNI peer. The fifteen constants
 * take each value from 0 through 14 exactly once: EmDevEventFacedetectFeatureTypeUnknown is 0,
 * WearGlasses is 1 and WearSunglasses is 14, so a received int maps to at most one name. Every
 * peer member reads one static _members object, which holds the Java class name and the managed
 * type. The getters hand its class handle and type to the Java.Lang.Object base, and the public
 * constructor uses it to create the Java object. Because the fields are const, their values are
 * compiled into calling code, so changing one means rebuilding callers too.
 */
using Com.Company.NetSDK;
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_DEV_EVENT_FACEDETECT_FEATURE_TYPE']"
	[global::Android.Runtime.Register ("com/company/NetSDK/EM_DEV_EVENT_FACEDETECT_FEATURE_TYPE", DoNotGenerateAcw=true)]
	public partial class EM_DEV_EVENT_FACEDETECT_FEATURE_TYPE : global::Java.Lang.Object, global::Java.IO.ISerializable {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_DEV_EVENT_FACEDETECT_FEATURE_TYPE']/field[@name='EM_DEV_EVENT_FACEDETECT_FEATURE_TYPE_ANGER']"
		[Register ("EM_DEV_EVENT_FACEDETECT_FEATURE_TYPE_ANGER")]
		public const int EmDevEventFacedetectFeatureTypeAnger = (int) 3;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_DEV_EVENT_FACEDETECT_FEATURE_TYPE']/field[@name='EM_DEV_EVENT_FACEDETECT_FEATURE_TYPE_CONFUSED']"
		[Register ("EM_DEV_EVENT_FACEDETECT_FEATURE_TYPE_CONFUSED")]
		public const int EmDevEventFacedetectFeatureTypeConfused = (int) 12;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_DEV_EVENT_FACEDETECT_FEATURE_TYPE']/field[@name='EM_DEV_EVENT_FACEDETECT_FEATURE_TYPE_DISGUST']"
		[Register ("EM_DEV_EVENT_FACEDETECT_FEATURE_TYPE_DISGUST")]
		public const int EmDevEventFacedetectFeatureTypeDisgust = (int) 5;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_DEV_EVENT_FACEDETECT_FEATURE_TYPE']/field[@name='EM_DEV_EVENT_FACEDETECT_FEATURE_TYPE_FEAR']"
		[Register ("EM_DEV_EVENT_FACEDETECT_FEATURE_TYPE_FEAR")]
		public const int EmDevEventFacedetectFeatureTypeFear = (int) 6;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_DEV_EVENT_FACEDETECT_FEATURE_TYPE']/field[@name='EM_DEV_EVENT_FACEDETECT_FEATURE_TYPE_HAPPY']"
		[Register ("EM_DEV_EVENT_FACEDETECT_FEATURE_TYPE_HAPPY")]
		public const int EmDevEventFacedetectFeatureTypeHappy = (int) 11;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_DEV_EVENT_FACEDETECT_FEATURE_TYPE']/field[@name='EM_DEV_EVENT_FACEDETECT_FEATURE_TYPE_LAUGH']"
		[Register ("EM_DEV_EVENT_FACEDETECT_FEATURE_TYPE_LAUGH")]
		public const int EmDevEventFacedetectFeatureTypeLaugh = (int) 9;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_DEV_EVENT_FACEDETECT_FEATURE_TYPE']/field[@name='EM_DEV_EVENT_FACEDETECT_FEATURE_TYPE_NEUTRAL']"
		[Register ("EM_DEV_EVENT_FACEDETECT_FEATURE_TYPE_NEUTRAL")]
		public const int EmDevEventFacedetectFeatureTypeNeutral = (int) 8;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_DEV_EVENT_FACEDETECT_FEATURE_TYPE']/field[@name='EM_DEV_EVENT_FACEDETECT_FEATURE_TYPE_NOGLASSES']"
		[Register ("EM_DEV_EVENT_FACEDETECT_FEATURE_TYPE_NOGLASSES")]
		public const int EmDevEventFacedetectFeatureTypeNoglasses = (int) 10;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_DEV_EVENT_FACEDETECT_FEATURE_TYPE']/field[@name='EM_DEV_EVENT_FACEDETECT_FEATURE_TYPE_SADNESS']"
		[Register ("EM_DEV_EVENT_FACEDETECT_FEATURE_TYPE_SADNESS")]
		public const int EmDevEventFacedetectFeatureTypeSadness = (int) 4;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_DEV_EVENT_FACEDETECT_FEATURE_TYPE']/field[@name='EM_DEV_EVENT_FACEDETECT_FEATURE_TYPE_SCREAM']"
		[Register ("EM_DEV_EVENT_FACEDETECT_FEATURE_TYPE_SCREAM")]
		public const int EmDevEventFacedetectFeatureTypeScream = (int) 13;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_DEV_EVENT_FACEDETECT_FEATURE_TYPE']/field[@name='EM_DEV_EVENT_FACEDETECT_FEATURE_TYPE_SMILE']"
		[Register ("EM_DEV_EVENT_FACEDETECT_FEATURE_TYPE_SMILE")]
		public const int EmDevEventFacedetectFeatureTypeSmile = (int) 2;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_DEV_EVENT_FACEDETECT_FEATURE_TYPE']/field[@name='EM_DEV_EVENT_FACEDETECT_FEATURE_TYPE_SURPRISE']"
		[Register ("EM_DEV_EVENT_FACEDETECT_FEATURE_TYPE_SURPRISE")]
		public const int EmDevEventFacedetectFeatureTypeSurprise = (int) 7;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_DEV_EVENT_FACEDETECT_FEATURE_TYPE']/field[@name='EM_DEV_EVENT_FACEDETECT_FEATURE_TYPE_UNKNOWN']"
		[Register ("EM_DEV_EVENT_FACEDETECT_FEATURE_TYPE_UNKNOWN")]
		public const int EmDevEventFacedetectFeatureTypeUnknown = (int) 0;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_DEV_EVENT_FACEDETECT_FEATURE_TYPE']/field[@name='EM_DEV_EVENT_FACEDETECT_FEATURE_TYPE_WEAR_GLASSES']"
		[Register ("EM_DEV_EVENT_FACEDETECT_FEATURE_TYPE_WEAR_GLASSES")]
		public const int EmDevEventFacedetectFeatureTypeWearGlasses = (int) 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_DEV_EVENT_FACEDETECT_FEATURE_TYPE']/field[@name='EM_DEV_EVENT_FACEDETECT_FEATURE_TYPE_WEAR_SUNGLASSES']"
		[Register ("EM_DEV_EVENT_FACEDETECT_FEATURE_TYPE_WEAR_SUNGLASSES")]
		public const int EmDevEventFacedetectFeatureTypeWearSunglasses = (int) 14;

		/// <summary>
		/// JNI handle of the Java class, taken from the shared peer-members object; it is static,
		/// so it needs no instance and resolves the same class on every call.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base class the static _members, so JNI lookups that Java.Lang.Object makes for
		/// this type go through the one object that names this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle the base class works with when dispatching calls; it comes from the
		/// same _members as class_ref, so the two always agree.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with ThresholdClass, which lets the base class tell this exact
		/// binding type apart from a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one; transfer says whether
		/// this peer takes over the passed reference or leaves it with the caller.
		/// </summary>
		protected EM_DEV_EVENT_FACEDETECT_FEATURE_TYPE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_DEV_EVENT_FACEDETECT_FEATURE_TYPE']/constructor[@name='EM_DEV_EVENT_FACEDETECT_FEATURE_TYPE' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe EM_DEV_EVENT_FACEDETECT_FEATURE_TYPE () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this instance, and going
			// on would create and bind a second one.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Begins construction with the JNI signature "()V", the no-argument constructor, and
			// passes the runtime type so a managed subclass is created under its own Java class
			// rather than this one.
			global::Java.Interop.JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// TransferLocalRef makes this peer the owner of the new local reference; the handle is
			// bound here, before the Java constructor runs in the next step.
			this.SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor on the object bound above, which completes the
			// two-step creation.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		/// <summary>
		/// Built once per type from the JNI class name and the managed type; it is declared last,
		/// but as a static initializer it runs before any instance member or class_ref reads it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/EM_DEV_EVENT_FACEDETECT_FEATURE_TYPE", typeof (EM_DEV_EVENT_FACEDETECT_FEATURE_TYPE));
	}
}
