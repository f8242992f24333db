/*
 * Wraps a Java object of the same-named class so managed code can read and write its public
 * instance fields through JNI; the managed side holds no field values of its own. Every property
 * looks up its Java field in the shared static _members table by a key made of the field name plus
 * its JNI type signature, so each get reads the live Java value and each set changes the Java
 * object at once. Primitive fields go through typed accessors, while object and array fields cross
 * as JNI local references that every setter releases when done. Instances come from the public
 * constructor, which creates a fresh Java object, or from the protected one, which wraps an
 * existing Java reference.
 */
using System;
using Android.Runtime;

namespace Com.Company.NetSDK {

	/// <java-name>
	/// com/company/NetSDK/CFG_IVS_MAN_NUM_DETECTION_INFO
	/// </java-name>
	[global::Android.Runtime.Register ("com/company/NetSDK/CFG_IVS_MAN_NUM_DETECTION_INFO", DoNotGenerateAcw=true)]
	public class CFG_IVS_MAN_NUM_DETECTION_INFO : global::Java.Lang.Object, global::Java.IO.ISerializable {

		/// <java-name>
		/// bManNumAlarmEnable
		/// </java-name>
		[global::Android.Runtime.Register ("bManNumAlarmEnable")]
		public bool BManNumAlarmEnable {
			// The key suffix after the dot is the JNI type signature, here Z for a Java boolean;
			// if name or signature does not match the Java field exactly, the field lookup fails
			// at run time rather than at build time.
			get {
				return _members.InstanceFields.GetBooleanValue ("bManNumAlarmEnable.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("bManNumAlarmEnable.Z", this, value);
			}
		}

		/// <java-name>
		/// bRuleEnable
		/// </java-name>
		[global::Android.Runtime.Register ("bRuleEnable")]
		public bool BRuleEnable {
			get {
				return _members.InstanceFields.GetBooleanValue ("bRuleEnable.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("bRuleEnable.Z", this, value);
			}
		}

		/// <java-name>
		/// bStayDetectEnable
		/// </java-name>
		[global::Android.Runtime.Register ("bStayDetectEnable")]
		public bool BStayDetectEnable {
			get {
				return _members.InstanceFields.GetBooleanValue ("bStayDetectEnable.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("bStayDetectEnable.Z", this, value);
			}
		}

		/// <java-name>
		/// bTrackEnable
		/// </java-name>
		[global::Android.Runtime.Register ("bTrackEnable")]
		public sbyte BTrackEnable {
			// B is a Java byte, which is signed, so it surfaces as sbyte: a Java value of 1 reads
			// as 1, and a stored bit pattern of 0xFF reads back as -1, not 255.
			get {
				return _members.InstanceFields.GetSByteValue ("bTrackEnable.B", this);
			}
			set {
				_members.InstanceFields.SetValue ("bTrackEnable.B", this, value);
			}
		}

		/// <java-name>
		/// nAreaID
		/// </java-name>
		[global::Android.Runtime.Register ("nAreaID")]
		public int NAreaID {
			get {
				return _members.InstanceFields.GetInt32Value ("nAreaID.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nAreaID.I", this, value);
			}
		}

		/// <java-name>
		/// nDetectRegionPoint
		/// </java-name>
		[global::Android.Runtime.Register ("nDetectRegionPoint")]
		public int NDetectRegionPoint {
			get {
				return _members.InstanceFields.GetInt32Value ("nDetectRegionPoint.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nDetectRegionPoint.I", this, value);
			}
		}

		/// <java-name>
		/// nDetectType
		/// </java-name>
		[global::Android.Runtime.Register ("nDetectType")]
		public int NDetectType {
			get {
				return _members.InstanceFields.GetInt32Value ("nDetectType.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nDetectType.I", this, value);
			}
		}

		/// <java-name>
		/// nMaxHeight
		/// </java-name>
		[global::Android.Runtime.Register ("nMaxHeight")]
		public int NMaxHeight {
			get {
				return _members.InstanceFields.GetInt32Value ("nMaxHeight.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nMaxHeight.I", this, value);
			}
		}

		/// <java-name>
		/// nMinHeight
		/// </java-name>
		[global::Android.Runtime.Register ("nMinHeight")]
		public int NMinHeight {
			get {
				return _members.InstanceFields.GetInt32Value ("nMinHeight.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nMinHeight.I", this, value);
			}
		}

		/// <java-name>
		/// nObjectTypeNum
		/// </java-name>
		[global::Android.Runtime.Register ("nObjectTypeNum")]
		public int NObjectTypeNum {
			get {
				return _members.InstanceFields.GetInt32Value ("nObjectTypeNum.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nObjectTypeNum.I", this, value);
			}
		}

		/// <java-name>
		/// nPlanId
		/// </java-name>
		[global::Android.Runtime.Register ("nPlanId")]
		public int NPlanId {
			get {
				return _members.InstanceFields.GetInt32Value ("nPlanId.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nPlanId.I", this, value);
			}
		}

		/// <java-name>
		/// nPtzPresetId
		/// </java-name>
		[global::Android.Runtime.Register ("nPtzPresetId")]
		public int NPtzPresetId {
			get {
				return _members.InstanceFields.GetInt32Value ("nPtzPresetId.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nPtzPresetId.I", this, value);
			}
		}

		/// <java-name>
		/// nSensitivity
		/// </java-name>
		[global::Android.Runtime.Register ("nSensitivity")]
		public int NSensitivity {
			get {
				return _members.InstanceFields.GetInt32Value ("nSensitivity.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nSensitivity.I", this, value);
			}
		}

		/// <java-name>
		/// nStayMinDuration
		/// </java-name>
		[global::Android.Runtime.Register ("nStayMinDuration")]
		public int NStayMinDuration {
			get {
				return _members.InstanceFields.GetInt32Value ("nStayMinDuration.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nStayMinDuration.I", this, value);
			}
		}

		/// <java-name>
		/// nThreshold
		/// </java-name>
		[global::Android.Runtime.Register ("nThreshold")]
		public int NThreshold {
			get {
				return _members.InstanceFields.GetInt32Value ("nThreshold.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nThreshold.I", this, value);
			}
		}

		/// <java-name>
		/// stuDetectRegion
		/// </java-name>
		[global::Android.Runtime.Register ("stuDetectRegion")]
		public global::System.Collections.Generic.IList<global::Com.Company.NetSDK.CFG_POLYGON> StuDetectRegion {
			get {
				// GetObjectValue yields a local reference to the Java array; TransferLocalRef
				// hands that reference to FromJniHandle, which takes over releasing it, so the
				// getter needs no finally block of its own.
				return global::Android.Runtime.JavaArray<global::Com.Company.NetSDK.CFG_POLYGON>.FromJniHandle (_members.InstanceFields.GetObjectValue ("stuDetectRegion.[Lcom/company/NetSDK/CFG_POLYGON;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The managed list is turned into a Java array behind a new local reference, which
				// must exist before the field can be set to it.
				global::System.IntPtr native_value = global::Android.Runtime.JavaArray<global::Com.Company.NetSDK.CFG_POLYGON>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("stuDetectRegion.[Lcom/company/NetSDK/CFG_POLYGON;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					// Runs even if SetValue throws; once the field holds the array, the local
					// reference is no longer needed, and leaving it would use up a slot in the
					// thread's limited local reference table on every set.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// stuEventHandler
		/// </java-name>
		[global::Android.Runtime.Register ("stuEventHandler")]
		public global::Com.Company.NetSDK.CFG_ALARM_MSG_HANDLE StuEventHandler {
			get {
				// GetObject returns the managed wrapper for the Java object the field points to,
				// taking ownership of the local reference just as the array getters do.
				return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.CFG_ALARM_MSG_HANDLE> (_members.InstanceFields.GetObjectValue ("stuEventHandler.Lcom/company/NetSDK/CFG_ALARM_MSG_HANDLE;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// A single object rather than an array, so JNIEnv.ToLocalJniHandle is used in
				// place of the JavaArray conversion; release in the finally block follows the same
				// rule.
				global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("stuEventHandler.Lcom/company/NetSDK/CFG_ALARM_MSG_HANDLE;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// stuTimeSection
		/// </java-name>
		[global::Android.Runtime.Register ("stuTimeSection")]
		public global::System.Collections.Generic.IList<global::Com.Company.NetSDK.CFG_TIME_SECTION[]> StuTimeSection {
			get {
				// The [[ prefix marks a two-dimensional Java array, exposed as a list whose
				// elements are arrays: a Java field created as new CFG_TIME_SECTION[2][3] reads as
				// a list of 2 entries, each a 3-element array.
				return global::Android.Runtime.JavaArray<global::Com.Company.NetSDK.CFG_TIME_SECTION[]>.FromJniHandle (_members.InstanceFields.GetObjectValue ("stuTimeSection.[[Lcom/company/NetSDK/CFG_TIME_SECTION;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				global::System.IntPtr native_value = global::Android.Runtime.JavaArray<global::Com.Company.NetSDK.CFG_TIME_SECTION[]>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("stuTimeSection.[[Lcom/company/NetSDK/CFG_TIME_SECTION;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// szObjectTypes
		/// </java-name>
		[global::Android.Runtime.Register ("szObjectTypes")]
		public global::System.Collections.Generic.IList<byte[]> SzObjectTypes {
			get {
				// [[B is an array of byte arrays, so each list entry is one inner byte[]; inner
				// arrays may differ in length because Java allows ragged arrays.
				return global::Android.Runtime.JavaArray<byte[]>.FromJniHandle (_members.InstanceFields.GetObjectValue ("szObjectTypes.[[B", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				global::System.IntPtr native_value = global::Android.Runtime.JavaArray<byte[]>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("szObjectTypes.[[B", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// szRuleName
		/// </java-name>
		[global::Android.Runtime.Register ("szRuleName")]
		public global::System.Collections.Generic.IList<byte> SzRuleName {
			get {
				// [B is a flat Java byte array, exposed as a list of byte even though Java bytes
				// are signed, unlike the sbyte used for the single byte field above.
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("szRuleName.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				global::System.IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("szRuleName.[B", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Gives the JNI class reference held by _members, for code in the same assembly that needs
		/// this Java class; new hides the inherited member of the same name.
		/// </summary>
		internal static new global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the same static table the properties use, so the base class resolves methods
			// and fields against this Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.IntPtr ThresholdClass {
			// Gives the base class the Java class this wrapper is tied to; it and ThresholdType
			// below both come from _members and must refer to the same class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed type registered in _members; when the runtime type of an instance
			// differs from it, such as a managed subclass, the base class can tell that a derived
			// type is in use.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java reference already exists and needs a managed wrapper; transfer says
		/// whether this object takes ownership of that reference or leaves releasing it to the
		/// caller.
		/// </summary>
		protected CFG_IVS_MAN_NUM_DETECTION_INFO (global::System.IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static, so every instance shares one cache of resolved field and method IDs; the class
		/// name string must match the Java class path exactly or every field access fails.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/CFG_IVS_MAN_NUM_DETECTION_INFO", typeof (CFG_IVS_MAN_NUM_DETECTION_INFO));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='CFG_IVS_MAN_NUM_DETECTION_INFO']/constructor[@name='CFG_IVS_MAN_NUM_DETECTION_INFO' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe CFG_IVS_MAN_NUM_DETECTION_INFO () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so a non-zero handle here means one was already
			// bound during base construction, and creating a second Java object must be skipped.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			// Allocates the Java object using the no-argument constructor signature ()V; passing
			// this object's runtime type lets a managed subclass be matched to its Java
			// counterpart.
			global::Java.Interop.JniObjectReference native__members_instanceMethods_s = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// The handle is bound before FinishCreateInstance so that the wrapper already points
			// at the Java object when its constructor runs.
			SetHandle (native__members_instanceMethods_s.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes the Java constructor call; only after this step is the object fully built,
			// so field access should not begin any earlier.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
