/*
 * Wraps a Java configuration object with many fields: booleans, one signed byte, a series of em-
 * and n-prefixed ints, an int array and a byte array. Every property reads or writes its Java
 * field through JNI at the moment it is used, so there is no managed cache to refresh and no
 * separate save step within this class. Scalar fields move by value, while the two array
 * properties go through JavaArray conversions and temporary local references. Construction uses
 * the static _members table, either to create a new Java object or, via the protected constructor,
 * to wrap an existing one.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_TELESCOPE_OPTIONS_INFO']"
	[global::Android.Runtime.Register ("com/company/NetSDK/NET_CFG_TELESCOPE_OPTIONS_INFO", DoNotGenerateAcw=true)]
	public class NET_CFG_TELESCOPE_OPTIONS_INFO : global::Java.Lang.Object, global::Java.IO.ISerializable {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_TELESCOPE_OPTIONS_INFO']/field[@name='bAutoRecord']"
		[Register ("bAutoRecord")]
		public bool BAutoRecord {
			// The boolean properties from here through BWIFICtrl all share one shape: field name
			// plus the Z type code, read or written in a single JNI call.
			get {
				return _members.InstanceFields.GetBooleanValue ("bAutoRecord.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("bAutoRecord.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_TELESCOPE_OPTIONS_INFO']/field[@name='bCursorCtrl']"
		[Register ("bCursorCtrl")]
		public bool BCursorCtrl {
			get {
				return _members.InstanceFields.GetBooleanValue ("bCursorCtrl.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("bCursorCtrl.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_TELESCOPE_OPTIONS_INFO']/field[@name='bIrOverexposure']"
		[Register ("bIrOverexposure")]
		public bool BIrOverexposure {
			get {
				return _members.InstanceFields.GetBooleanValue ("bIrOverexposure.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("bIrOverexposure.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_TELESCOPE_OPTIONS_INFO']/field[@name='bLaserCtrl']"
		[Register ("bLaserCtrl")]
		public bool BLaserCtrl {
			// Setting this writes to the Java object at once; a read right after returns the
			// stored value unless Java code changes it in between.
			get {
				return _members.InstanceFields.GetBooleanValue ("bLaserCtrl.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("bLaserCtrl.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_TELESCOPE_OPTIONS_INFO']/field[@name='bLogoShow']"
		[Register ("bLogoShow")]
		public bool BLogoShow {
			get {
				return _members.InstanceFields.GetBooleanValue ("bLogoShow.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("bLogoShow.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_TELESCOPE_OPTIONS_INFO']/field[@name='bOsdSet']"
		[Register ("bOsdSet")]
		public bool BOsdSet {
			get {
				return _members.InstanceFields.GetBooleanValue ("bOsdSet.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("bOsdSet.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_TELESCOPE_OPTIONS_INFO']/field[@name='bPicInPicCtrl']"
		[Register ("bPicInPicCtrl")]
		public bool BPicInPicCtrl {
			get {
				return _members.InstanceFields.GetBooleanValue ("bPicInPicCtrl.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("bPicInPicCtrl.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_TELESCOPE_OPTIONS_INFO']/field[@name='bRangeCtrl']"
		[Register ("bRangeCtrl")]
		public bool BRangeCtrl {
			get {
				return _members.InstanceFields.GetBooleanValue ("bRangeCtrl.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("bRangeCtrl.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_TELESCOPE_OPTIONS_INFO']/field[@name='bWIFICtrl']"
		[Register ("bWIFICtrl")]
		public bool BWIFICtrl {
			// The name string keeps the Java spelling bWIFICtrl exactly, since JNI field lookup is
			// case-sensitive.
			get {
				return _members.InstanceFields.GetBooleanValue ("bWIFICtrl.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("bWIFICtrl.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_TELESCOPE_OPTIONS_INFO']/field[@name='byScreenBright']"
		[Register ("byScreenBright")]
		public sbyte ByScreenBright {
			// The B type code is a Java byte, which is signed, so this maps to sbyte with range
			// -128 to 127; a stored bit pattern of 0xC8 reads back as -56.
			get {
				return _members.InstanceFields.GetSByteValue ("byScreenBright.B", this);
			}
			set {
				// Only sbyte values are accepted, so code holding a wider number must cast, and
				// the cast keeps the low 8 bits: unchecked((sbyte)300) gives 44.
				_members.InstanceFields.SetValue ("byScreenBright.B", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_TELESCOPE_OPTIONS_INFO']/field[@name='emBuzzerCtrl']"
		[Register ("emBuzzerCtrl")]
		public int EmBuzzerCtrl {
			// The em-prefixed fields here and below are carried as plain ints; no enum type or
			// allowed-value check exists in this wrapper, so any int written is stored as is.
			get {
				return _members.InstanceFields.GetInt32Value ("emBuzzerCtrl.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("emBuzzerCtrl.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_TELESCOPE_OPTIONS_INFO']/field[@name='emCursorScheme']"
		[Register ("emCursorScheme")]
		public int EmCursorScheme {
			get {
				return _members.InstanceFields.GetInt32Value ("emCursorScheme.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("emCursorScheme.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_TELESCOPE_OPTIONS_INFO']/field[@name='emCursorStyle']"
		[Register ("emCursorStyle")]
		public int EmCursorStyle {
			get {
				return _members.InstanceFields.GetInt32Value ("emCursorStyle.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("emCursorStyle.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_TELESCOPE_OPTIONS_INFO']/field[@name='emDistanceScheme']"
		[Register ("emDistanceScheme")]
		public int EmDistanceScheme {
			get {
				return _members.InstanceFields.GetInt32Value ("emDistanceScheme.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("emDistanceScheme.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_TELESCOPE_OPTIONS_INFO']/field[@name='emFireChk']"
		[Register ("emFireChk")]
		public int EmFireChk {
			// Reading several of these fields takes one JNI call each, and the values are not
			// fetched together, so a Java-side change between calls can mix old and new values.
			get {
				return _members.InstanceFields.GetInt32Value ("emFireChk.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("emFireChk.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_TELESCOPE_OPTIONS_INFO']/field[@name='emHotColdPoint']"
		[Register ("emHotColdPoint")]
		public int EmHotColdPoint {
			get {
				return _members.InstanceFields.GetInt32Value ("emHotColdPoint.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("emHotColdPoint.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_TELESCOPE_OPTIONS_INFO']/field[@name='emRangeMode']"
		[Register ("emRangeMode")]
		public int EmRangeMode {
			// EmRangeMode and EmRangeUnit are separate fields; nothing here ties them together, so
			// updating one never changes the other.
			get {
				return _members.InstanceFields.GetInt32Value ("emRangeMode.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("emRangeMode.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_TELESCOPE_OPTIONS_INFO']/field[@name='emRangeUnit']"
		[Register ("emRangeUnit")]
		public int EmRangeUnit {
			get {
				return _members.InstanceFields.GetInt32Value ("emRangeUnit.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("emRangeUnit.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_TELESCOPE_OPTIONS_INFO']/field[@name='emSceneMode']"
		[Register ("emSceneMode")]
		public int EmSceneMode {
			get {
				return _members.InstanceFields.GetInt32Value ("emSceneMode.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("emSceneMode.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_TELESCOPE_OPTIONS_INFO']/field[@name='emSceneStyle']"
		[Register ("emSceneStyle")]
		public int EmSceneStyle {
			get {
				return _members.InstanceFields.GetInt32Value ("emSceneStyle.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("emSceneStyle.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_TELESCOPE_OPTIONS_INFO']/field[@name='emScreenSwitch']"
		[Register ("emScreenSwitch")]
		public int EmScreenSwitch {
			get {
				return _members.InstanceFields.GetInt32Value ("emScreenSwitch.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("emScreenSwitch.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_TELESCOPE_OPTIONS_INFO']/field[@name='emTargetChk']"
		[Register ("emTargetChk")]
		public int EmTargetChk {
			get {
				return _members.InstanceFields.GetInt32Value ("emTargetChk.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("emTargetChk.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_TELESCOPE_OPTIONS_INFO']/field[@name='nAutoShutdown']"
		[Register ("nAutoShutdown")]
		public int NAutoShutdown {
			// The n-prefixed scalar fields are 32-bit signed ints, so values above 2147483647
			// cannot be held, and negative values pass through without a check.
			get {
				return _members.InstanceFields.GetInt32Value ("nAutoShutdown.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nAutoShutdown.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_TELESCOPE_OPTIONS_INFO']/field[@name='nAutoSleep']"
		[Register ("nAutoSleep")]
		public int NAutoSleep {
			get {
				return _members.InstanceFields.GetInt32Value ("nAutoSleep.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nAutoSleep.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_TELESCOPE_OPTIONS_INFO']/field[@name='nCalibrateDistance']"
		[Register ("nCalibrateDistance")]
		public int NCalibrateDistance {
			get {
				return _members.InstanceFields.GetInt32Value ("nCalibrateDistance.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nCalibrateDistance.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_TELESCOPE_OPTIONS_INFO']/field[@name='nCalibrateOffset']"
		[Register ("nCalibrateOffset")]
		public IList<int> NCalibrateOffset {
			get {
				return JavaArray<int>.FromJniHandle (_members.InstanceFields.GetObjectValue ("nCalibrateOffset.[I", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The list is turned into a local JNI array reference, stored as the field's new
				// array, and the local reference is deleted in finally; the Java field keeps the
				// array reachable after that.
				var __dest = JavaArray<int>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("nCalibrateOffset.[I", this, new JniObjectReference (__dest));
				} finally {
					JNIEnv.DeleteLocalRef (__dest);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_TELESCOPE_OPTIONS_INFO']/field[@name='nCustomHeight']"
		[Register ("nCustomHeight")]
		public int NCustomHeight {
			get {
				return _members.InstanceFields.GetInt32Value ("nCustomHeight.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nCustomHeight.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_TELESCOPE_OPTIONS_INFO']/field[@name='szApPassword']"
		[Register ("szApPassword")]
		public IList<byte> SzApPassword {
			get {
				// The [B code marks a Java byte array, exposed here as IList<byte> while
				// ByScreenBright uses sbyte; the element bits are the same, so a Java element of
				// -1 appears as 255.
				return JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("szApPassword.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Same build, store and delete-in-finally pattern as NCalibrateOffset, so no local
				// reference outlives the call.
				var __dest = JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("szApPassword.[B", this, new JniObjectReference (__dest));
				} finally {
					JNIEnv.DeleteLocalRef (__dest);
				}
			}
		}

		/// <summary>
		/// JNI class handle of the wrapped Java class, read from _members; new hides the inherited
		/// member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets the base Java.Lang.Object code use this class's member table, so its lookups target
		/// this Java class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Dynamically invoked by the Android runtime.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members; }
		}

		/// <summary>
		/// Compared by the binding runtime with the instance's class to pick how calls into Java
		/// are dispatched.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Dynamically invoked by the Android runtime.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type from _members, paired with ThresholdClass for that dispatch choice.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Dynamically invoked by the Android runtime.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes over
		/// javaReference, and no Java object is created here.
		/// </summary>
		protected NET_CFG_TELESCOPE_OPTIONS_INFO (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Built once for the type and shared by every instance; every field name string above is
		/// resolved against the Java class it names.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_CFG_TELESCOPE_OPTIONS_INFO", typeof (NET_CFG_TELESCOPE_OPTIONS_INFO));
		[Register (".ctor", "()V", "")]
		public unsafe NET_CFG_TELESCOPE_OPTIONS_INFO () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already present means a Java object is bound, so no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			// Obtains the new Java object for the runtime type, so a derived managed class is
			// taken into account.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Binds the object to this wrapper and takes over the local reference before any
			// constructor code runs on the Java side.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the ()V constructor last, once the Java object is already tied to this
			// instance.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
