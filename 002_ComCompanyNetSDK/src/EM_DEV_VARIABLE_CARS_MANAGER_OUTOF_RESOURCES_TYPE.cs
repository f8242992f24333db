/*
 * Mirrors a Java class of six int codes for out-of-resources types and binds it as a JNI peer.
 * Unknown is 0 and the others take 1 through 5 once each: IntelligentAlgorithm 1,
 * IntelligentDecoding 2, WeakDecode 3, NoDecode 4 and InsufficientResources 5. Being const, these
 * values are copied into the code that uses them at compile time. Every peer member reads the
 * static _members, and the public constructor creates the Java object and binds it to this
 * instance.
 */
using Com.Company.NetSDK;
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_DEV_VARIABLE_CARS_MANAGER_OUTOF_RESOURCES_TYPE']"
	[global::Android.Runtime.Register ("com/company/NetSDK/EM_DEV_VARIABLE_CARS_MANAGER_OUTOF_RESOURCES_TYPE", DoNotGenerateAcw=true)]
	public partial class EM_DEV_VARIABLE_CARS_MANAGER_OUTOF_RESOURCES_TYPE : global::Java.Lang.Object, global::Java.IO.ISerializable {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_DEV_VARIABLE_CARS_MANAGER_OUTOF_RESOURCES_TYPE']/field[@name='EM_DEV_VARIABLE_CARS_MANAGER_OUTOF_RESOURCES_TYPE_INSUFFICIENT_RESOURCES']"
		[Register ("EM_DEV_VARIABLE_CARS_MANAGER_OUTOF_RESOURCES_TYPE_INSUFFICIENT_RESOURCES")]
		public const int EmDevVariableCarsManagerOutofResourcesTypeInsufficientResources = (int) 5;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_DEV_VARIABLE_CARS_MANAGER_OUTOF_RESOURCES_TYPE']/field[@name='EM_DEV_VARIABLE_CARS_MANAGER_OUTOF_RESOURCES_TYPE_INTELLIGENT_ALGORITHM']"
		[Register ("EM_DEV_VARIABLE_CARS_MANAGER_OUTOF_RESOURCES_TYPE_INTELLIGENT_ALGORITHM")]
		public const int EmDevVariableCarsManagerOutofResourcesTypeIntelligentAlgorithm = (int) 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_DEV_VARIABLE_CARS_MANAGER_OUTOF_RESOURCES_TYPE']/field[@name='EM_DEV_VARIABLE_CARS_MANAGER_OUTOF_RESOURCES_TYPE_INTELLIGENT_DECODING']"
		[Register ("EM_DEV_VARIABLE_CARS_MANAGER_OUTOF_RESOURCES_TYPE_INTELLIGENT_DECODING")]
		public const int EmDevVariableCarsManagerOutofResourcesTypeIntelligentDecoding = (int) 2;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_DEV_VARIABLE_CARS_MANAGER_OUTOF_RESOURCES_TYPE']/field[@name='EM_DEV_VARIABLE_CARS_MANAGER_OUTOF_RESOURCES_TYPE_NO_DECODE']"
		[Register ("EM_DEV_VARIABLE_CARS_MANAGER_OUTOF_RESOURCES_TYPE_NO_DECODE")]
		public const int EmDevVariableCarsManagerOutofResourcesTypeNoDecode = (int) 4;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_DEV_VARIABLE_CARS_MANAGER_OUTOF_RESOURCES_TYPE']/field[@name='EM_DEV_VARIABLE_CARS_MANAGER_OUTOF_RESOURCES_TYPE_UNKNOWN']"
		[Register ("EM_DEV_VARIABLE_CARS_MANAGER_OUTOF_RESOURCES_TYPE_UNKNOWN")]
		public const int EmDevVariableCarsManagerOutofResourcesTypeUnknown = (int) 0;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_DEV_VARIABLE_CARS_MANAGER_OUTOF_RESOURCES_TYPE']/field[@name='EM_DEV_VARIABLE_CARS_MANAGER_OUTOF_RESOURCES_TYPE_WEAK_DECODE']"
		[Register ("EM_DEV_VARIABLE_CARS_MANAGER_OUTOF_RESOURCES_TYPE_WEAK_DECODE")]
		public const int EmDevVariableCarsManagerOutofResourcesTypeWeakDecode = (int) 3;

		/// <summary>
		/// Static accessor for the Java class handle held by _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the base class at this type's peer-members object for its JNI lookups.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Class handle the base class uses for dispatch, identical to class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type from _members, used by the base class alongside ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; used instead of the public constructor when the Java
		/// object is already there.
		/// </summary>
		protected EM_DEV_VARIABLE_CARS_MANAGER_OUTOF_RESOURCES_TYPE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_DEV_VARIABLE_CARS_MANAGER_OUTOF_RESOURCES_TYPE']/constructor[@name='EM_DEV_VARIABLE_CARS_MANAGER_OUTOF_RESOURCES_TYPE' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe EM_DEV_VARIABLE_CARS_MANAGER_OUTOF_RESOURCES_TYPE () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Stops if a handle is already bound, so no second Java object is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Starts creating the Java object for the runtime type with the no-argument "()V"
			// signature.
			global::Java.Interop.JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// Takes over the new local reference before the constructor runs.
			this.SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		/// <summary>
		/// One shared instance per type, built from the JNI class name and the managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/EM_DEV_VARIABLE_CARS_MANAGER_OUTOF_RESOURCES_TYPE", typeof (EM_DEV_VARIABLE_CARS_MANAGER_OUTOF_RESOURCES_TYPE));
	}
}
