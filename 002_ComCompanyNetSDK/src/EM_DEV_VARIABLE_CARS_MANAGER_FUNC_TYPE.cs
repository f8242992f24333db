/*
 * Mirrors a Java class of twelve int codes for function types and binds it as a JNI peer, so
 * managed code can pass and compare the same numbers the Java side uses. The codes run from
 * Unknown at 0 through Intelligent at 11, with each value used once; for example FaceDetection is
 * 1, FaceCompare 4, Normal 5 and EncodeEnhance 8, so a received 8 maps only to EncodeEnhance. The
 * codes are plain const ints, not an enum, so nothing stops a value from another code class being
 * passed where one of these is expected. Peer plumbing works through one static _members object
 * that every member below reads.
 */
using Com.Company.NetSDK;
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_DEV_VARIABLE_CARS_MANAGER_FUNC_TYPE']"
	[global::Android.Runtime.Register ("com/company/NetSDK/EM_DEV_VARIABLE_CARS_MANAGER_FUNC_TYPE", DoNotGenerateAcw=true)]
	public partial class EM_DEV_VARIABLE_CARS_MANAGER_FUNC_TYPE : global::Java.Lang.Object, global::Java.IO.ISerializable {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_DEV_VARIABLE_CARS_MANAGER_FUNC_TYPE']/field[@name='EM_DEV_VARIABLE_CARS_MANAGER_FUNC_TYPE_ENCODE_ENHANCE']"
		[Register ("EM_DEV_VARIABLE_CARS_MANAGER_FUNC_TYPE_ENCODE_ENHANCE")]
		public const int EmDevVariableCarsManagerFuncTypeEncodeEnhance = (int) 8;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_DEV_VARIABLE_CARS_MANAGER_FUNC_TYPE']/field[@name='EM_DEV_VARIABLE_CARS_MANAGER_FUNC_TYPE_FACE_ANALYSIS']"
		[Register ("EM_DEV_VARIABLE_CARS_MANAGER_FUNC_TYPE_FACE_ANALYSIS")]
		public const int EmDevVariableCarsManagerFuncTypeFaceAnalysis = (int) 2;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_DEV_VARIABLE_CARS_MANAGER_FUNC_TYPE']/field[@name='EM_DEV_VARIABLE_CARS_MANAGER_FUNC_TYPE_FACE_ATTRIBUTE']"
		[Register ("EM_DEV_VARIABLE_CARS_MANAGER_FUNC_TYPE_FACE_ATTRIBUTE")]
		public const int EmDevVariableCarsManagerFuncTypeFaceAttribute = (int) 3;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_DEV_VARIABLE_CARS_MANAGER_FUNC_TYPE']/field[@name='EM_DEV_VARIABLE_CARS_MANAGER_FUNC_TYPE_FACE_COMPARE']"
		[Register ("EM_DEV_VARIABLE_CARS_MANAGER_FUNC_TYPE_FACE_COMPARE")]
		public const int EmDevVariableCarsManagerFuncTypeFaceCompare = (int) 4;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_DEV_VARIABLE_CARS_MANAGER_FUNC_TYPE']/field[@name='EM_DEV_VARIABLE_CARS_MANAGER_FUNC_TYPE_FACE_DETECTION']"
		[Register ("EM_DEV_VARIABLE_CARS_MANAGER_FUNC_TYPE_FACE_DETECTION")]
		public const int EmDevVariableCarsManagerFuncTypeFaceDetection = (int) 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_DEV_VARIABLE_CARS_MANAGER_FUNC_TYPE']/field[@name='EM_DEV_VARIABLE_CARS_MANAGER_FUNC_TYPE_INTELLIGENT']"
		[Register ("EM_DEV_VARIABLE_CARS_MANAGER_FUNC_TYPE_INTELLIGENT")]
		public const int EmDevVariableCarsManagerFuncTypeIntelligent = (int) 11;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_DEV_VARIABLE_CARS_MANAGER_FUNC_TYPE']/field[@name='EM_DEV_VARIABLE_CARS_MANAGER_FUNC_TYPE_NORMAL']"
		[Register ("EM_DEV_VARIABLE_CARS_MANAGER_FUNC_TYPE_NORMAL")]
		public const int EmDevVariableCarsManagerFuncTypeNormal = (int) 5;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_DEV_VARIABLE_CARS_MANAGER_FUNC_TYPE']/field[@name='EM_DEV_VARIABLE_CARS_MANAGER_FUNC_TYPE_NUMBER_STAT']"
		[Register ("EM_DEV_VARIABLE_CARS_MANAGER_FUNC_TYPE_NUMBER_STAT")]
		public const int EmDevVariableCarsManagerFuncTypeNumberStat = (int) 10;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_DEV_VARIABLE_CARS_MANAGER_FUNC_TYPE']/field[@name='EM_DEV_VARIABLE_CARS_MANAGER_FUNC_TYPE_OBJECT_DETECT']"
		[Register ("EM_DEV_VARIABLE_CARS_MANAGER_FUNC_TYPE_OBJECT_DETECT")]
		public const int EmDevVariableCarsManagerFuncTypeObjectDetect = (int) 6;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_DEV_VARIABLE_CARS_MANAGER_FUNC_TYPE']/field[@name='EM_DEV_VARIABLE_CARS_MANAGER_FUNC_TYPE_ONE_KEY_EXPAND']"
		[Register ("EM_DEV_VARIABLE_CARS_MANAGER_FUNC_TYPE_ONE_KEY_EXPAND")]
		public const int EmDevVariableCarsManagerFuncTypeOneKeyExpand = (int) 9;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_DEV_VARIABLE_CARS_MANAGER_FUNC_TYPE']/field[@name='EM_DEV_VARIABLE_CARS_MANAGER_FUNC_TYPE_SMART_MOTION']"
		[Register ("EM_DEV_VARIABLE_CARS_MANAGER_FUNC_TYPE_SMART_MOTION")]
		public const int EmDevVariableCarsManagerFuncTypeSmartMotion = (int) 7;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_DEV_VARIABLE_CARS_MANAGER_FUNC_TYPE']/field[@name='EM_DEV_VARIABLE_CARS_MANAGER_FUNC_TYPE_UNKNOWN']"
		[Register ("EM_DEV_VARIABLE_CARS_MANAGER_FUNC_TYPE_UNKNOWN")]
		public const int EmDevVariableCarsManagerFuncTypeUnknown = (int) 0;

		/// <summary>
		/// Returns the raw JNI class handle, read from _members on each call rather than cached in
		/// this class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Ties the base class's JNI method and field lookups to this type's own peer-members
		/// object rather than a base one.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Supplies the base class with the same class handle that class_ref returns.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Supplies the managed type recorded in _members, letting the base class compare it with
		/// an instance's runtime type.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Runtime-facing constructor for an existing Java instance; it passes the reference and
		/// ownership mode straight to the base and creates nothing.
		/// </summary>
		protected EM_DEV_VARIABLE_CARS_MANAGER_FUNC_TYPE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_DEV_VARIABLE_CARS_MANAGER_FUNC_TYPE']/constructor[@name='EM_DEV_VARIABLE_CARS_MANAGER_FUNC_TYPE' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe EM_DEV_VARIABLE_CARS_MANAGER_FUNC_TYPE () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object already exists for this instance, so creating
			// another would leave two Java objects behind one peer.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// GetType() is used rather than this class's type, so for a subclass the Java class
			// that gets created follows the runtime type.
			global::Java.Interop.JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// Binds the handle between the start and finish steps; with TransferLocalRef the peer
			// owns the reference from here on.
			this.SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			// Invokes the Java constructor on the now-bound object, with the same "()V" signature
			// used to start creation.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		/// <summary>
		/// Static readonly, so it is created once when the type is first used and never replaced.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/EM_DEV_VARIABLE_CARS_MANAGER_FUNC_TYPE", typeof (EM_DEV_VARIABLE_CARS_MANAGER_FUNC_TYPE));
	}
}
