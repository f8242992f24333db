/*
 * Gives managed code read and write access to the fields of a Java object of class
 * com/company/NetSDK/HUMAN_ATTRIBUTES_INFO, which this type wraps through JNI. No property keeps a
 * managed copy: each getter and setter passes a field name plus JNI type signature to the static
 * _members table, which resolves the field and touches the live Java object. Most fields are Java
 * ints, one is a Java byte, and two hold references to other wrapped Java objects, whose local JNI
 * references are handed off or freed on every access. An instance works only once bound to a Java
 * object, by either constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Company.NetSDK
{
	/// <summary>
	/// The Register attribute ties this type to the Java class path so the runtime can map Java
	/// references of that class to this wrapper; DoNotGenerateAcw=true means no Java-side wrapper
	/// class is produced for it. java.io.Serializable is a marker interface, so implementing it
	/// adds no members here.
	/// </summary>
	[global::Android.Runtime.Register ("com/company/NetSDK/HUMAN_ATTRIBUTES_INFO", DoNotGenerateAcw=true)]
	public class HUMAN_ATTRIBUTES_INFO : global::Java.Lang.Object, global::Java.IO.ISerializable {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='HUMAN_ATTRIBUTES_INFO']/field[@name='emAngle']"
		[Register ("emAngle")]
		public int EmAngle {
			get {
				return _members.InstanceFields.GetInt32Value ("emAngle.I", this);
			}
			// The setter writes straight into the Java object with no range check, so any int,
			// negatives included, is stored as given and is visible at once to Java code holding
			// the same object.
			set {
				_members.InstanceFields.SetValue ("emAngle.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='HUMAN_ATTRIBUTES_INFO']/field[@name='emBag']"
		[Register ("emBag")]
		public int EmBag {
			get {
				return _members.InstanceFields.GetInt32Value ("emBag.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("emBag.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='HUMAN_ATTRIBUTES_INFO']/field[@name='emCap']"
		[Register ("emCap")]
		public int EmCap {
			get {
				return _members.InstanceFields.GetInt32Value ("emCap.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("emCap.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='HUMAN_ATTRIBUTES_INFO']/field[@name='emCoatColor']"
		[Register ("emCoatColor")]
		public int EmCoatColor {
			get {
				return _members.InstanceFields.GetInt32Value ("emCoatColor.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("emCoatColor.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='HUMAN_ATTRIBUTES_INFO']/field[@name='emCoatType']"
		[Register ("emCoatType")]
		public int EmCoatType {
			// This int field sits beside NCoatType, a separate Java byte field; the two are read
			// and written independently and nothing here keeps them in step.
			get {
				return _members.InstanceFields.GetInt32Value ("emCoatType.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("emCoatType.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='HUMAN_ATTRIBUTES_INFO']/field[@name='emHairStyle']"
		[Register ("emHairStyle")]
		public int EmHairStyle {
			get {
				return _members.InstanceFields.GetInt32Value ("emHairStyle.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("emHairStyle.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='HUMAN_ATTRIBUTES_INFO']/field[@name='emHasBabyCarriage']"
		[Register ("emHasBabyCarriage")]
		public int EmHasBabyCarriage {
			get {
				return _members.InstanceFields.GetInt32Value ("emHasBabyCarriage.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("emHasBabyCarriage.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='HUMAN_ATTRIBUTES_INFO']/field[@name='emHasBadge']"
		[Register ("emHasBadge")]
		public int EmHasBadge {
			get {
				return _members.InstanceFields.GetInt32Value ("emHasBadge.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("emHasBadge.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='HUMAN_ATTRIBUTES_INFO']/field[@name='emHasBag']"
		[Register ("emHasBag")]
		public int EmHasBag {
			get {
				return _members.InstanceFields.GetInt32Value ("emHasBag.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("emHasBag.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='HUMAN_ATTRIBUTES_INFO']/field[@name='emHasDownBody']"
		[Register ("emHasDownBody")]
		public int EmHasDownBody {
			get {
				return _members.InstanceFields.GetInt32Value ("emHasDownBody.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("emHasDownBody.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='HUMAN_ATTRIBUTES_INFO']/field[@name='emHasHat']"
		[Register ("emHasHat")]
		public int EmHasHat {
			get {
				return _members.InstanceFields.GetInt32Value ("emHasHat.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("emHasHat.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='HUMAN_ATTRIBUTES_INFO']/field[@name='emHasHead']"
		[Register ("emHasHead")]
		public int EmHasHead {
			get {
				return _members.InstanceFields.GetInt32Value ("emHasHead.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("emHasHead.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='HUMAN_ATTRIBUTES_INFO']/field[@name='emHasUmbrella']"
		[Register ("emHasUmbrella")]
		public int EmHasUmbrella {
			get {
				return _members.InstanceFields.GetInt32Value ("emHasUmbrella.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("emHasUmbrella.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='HUMAN_ATTRIBUTES_INFO']/field[@name='emHasVest']"
		[Register ("emHasVest")]
		public int EmHasVest {
			get {
				return _members.InstanceFields.GetInt32Value ("emHasVest.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("emHasVest.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='HUMAN_ATTRIBUTES_INFO']/field[@name='emIsErrorDetect']"
		[Register ("emIsErrorDetect")]
		public int EmIsErrorDetect {
			get {
				return _members.InstanceFields.GetInt32Value ("emIsErrorDetect.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("emIsErrorDetect.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='HUMAN_ATTRIBUTES_INFO']/field[@name='emSex']"
		[Register ("emSex")]
		public int EmSex {
			get {
				return _members.InstanceFields.GetInt32Value ("emSex.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("emSex.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='HUMAN_ATTRIBUTES_INFO']/field[@name='emTrousersColor']"
		[Register ("emTrousersColor")]
		public int EmTrousersColor {
			get {
				return _members.InstanceFields.GetInt32Value ("emTrousersColor.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("emTrousersColor.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='HUMAN_ATTRIBUTES_INFO']/field[@name='emTrousersType']"
		[Register ("emTrousersType")]
		public int EmTrousersType {
			get {
				return _members.InstanceFields.GetInt32Value ("emTrousersType.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("emTrousersType.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='HUMAN_ATTRIBUTES_INFO']/field[@name='emUpperPattern']"
		[Register ("emUpperPattern")]
		public int EmUpperPattern {
			get {
				return _members.InstanceFields.GetInt32Value ("emUpperPattern.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("emUpperPattern.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='HUMAN_ATTRIBUTES_INFO']/field[@name='nAge']"
		[Register ("nAge")]
		public int NAge {
			// Reads are not cached: every get crosses JNI and returns the Java field's current
			// value, so two reads can differ if Java code changes the field in between.
			get {
				return _members.InstanceFields.GetInt32Value ("nAge.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nAge.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='HUMAN_ATTRIBUTES_INFO']/field[@name='nAgeConf']"
		[Register ("nAgeConf")]
		public int NAgeConf {
			// Like every int property in this class, this one passes values through unchanged in
			// both directions; any meaning or valid range of the number lies with the Java side.
			get {
				return _members.InstanceFields.GetInt32Value ("nAgeConf.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nAgeConf.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='HUMAN_ATTRIBUTES_INFO']/field[@name='nAngleConf']"
		[Register ("nAngleConf")]
		public int NAngleConf {
			get {
				return _members.InstanceFields.GetInt32Value ("nAngleConf.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nAngleConf.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='HUMAN_ATTRIBUTES_INFO']/field[@name='nCoatType']"
		[Register ("nCoatType")]
		public sbyte NCoatType {
			// B is the JNI signature for a Java byte, which is signed, hence sbyte with range -128
			// to 127; a Java byte with bit pattern 0xFF reads here as -1, and a value such as 200
			// cannot be expressed through this property.
			get {
				return _members.InstanceFields.GetSByteValue ("nCoatType.B", this);
			}
			set {
				// The sbyte argument already fits the Java byte range, so no narrowing happens in
				// this write.
				_members.InstanceFields.SetValue ("nCoatType.B", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='HUMAN_ATTRIBUTES_INFO']/field[@name='nDownColorConf']"
		[Register ("nDownColorConf")]
		public int NDownColorConf {
			get {
				return _members.InstanceFields.GetInt32Value ("nDownColorConf.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nDownColorConf.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='HUMAN_ATTRIBUTES_INFO']/field[@name='nDownTypeConf']"
		[Register ("nDownTypeConf")]
		public int NDownTypeConf {
			get {
				return _members.InstanceFields.GetInt32Value ("nDownTypeConf.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nDownTypeConf.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='HUMAN_ATTRIBUTES_INFO']/field[@name='nGenderConf']"
		[Register ("nGenderConf")]
		public int NGenderConf {
			get {
				return _members.InstanceFields.GetInt32Value ("nGenderConf.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nGenderConf.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='HUMAN_ATTRIBUTES_INFO']/field[@name='nHairTypeConf']"
		[Register ("nHairTypeConf")]
		public int NHairTypeConf {
			get {
				return _members.InstanceFields.GetInt32Value ("nHairTypeConf.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nHairTypeConf.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='HUMAN_ATTRIBUTES_INFO']/field[@name='nHasDownBodyConf']"
		[Register ("nHasDownBodyConf")]
		public int NHasDownBodyConf {
			get {
				return _members.InstanceFields.GetInt32Value ("nHasDownBodyConf.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nHasDownBodyConf.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='HUMAN_ATTRIBUTES_INFO']/field[@name='nHasHeadConf']"
		[Register ("nHasHeadConf")]
		public int NHasHeadConf {
			get {
				return _members.InstanceFields.GetInt32Value ("nHasHeadConf.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nHasHeadConf.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='HUMAN_ATTRIBUTES_INFO']/field[@name='nHatTypeConf']"
		[Register ("nHatTypeConf")]
		public int NHatTypeConf {
			get {
				return _members.InstanceFields.GetInt32Value ("nHatTypeConf.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nHatTypeConf.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='HUMAN_ATTRIBUTES_INFO']/field[@name='nUniformStyleConf']"
		[Register ("nUniformStyleConf")]
		public int NUniformStyleConf {
			get {
				return _members.InstanceFields.GetInt32Value ("nUniformStyleConf.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nUniformStyleConf.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='HUMAN_ATTRIBUTES_INFO']/field[@name='nUpColorConf']"
		[Register ("nUpColorConf")]
		public int NUpColorConf {
			get {
				return _members.InstanceFields.GetInt32Value ("nUpColorConf.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nUpColorConf.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='HUMAN_ATTRIBUTES_INFO']/field[@name='nUpTypeConf']"
		[Register ("nUpTypeConf")]
		public int NUpTypeConf {
			get {
				return _members.InstanceFields.GetInt32Value ("nUpTypeConf.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nUpTypeConf.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='HUMAN_ATTRIBUTES_INFO']/field[@name='stuBoundingBox']"
		[Register ("stuBoundingBox")]
		public global::Com.Company.NetSDK.NET_RECT StuBoundingBox {
			// GetObjectValue returns a JNI local reference to the object stored in the field;
			// TransferLocalRef hands that reference to GetObject, which then owns and releases it,
			// so repeated reads do not pile up local references.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.NET_RECT> (_members.InstanceFields.GetObjectValue ("stuBoundingBox.Lcom/company/NetSDK/NET_RECT;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// ToLocalJniHandle makes a fresh local reference to value's Java object, used only
				// for this write.
				global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("stuBoundingBox.Lcom/company/NetSDK/NET_RECT;", this, new JniObjectReference (native_value));
				} finally {
					// The finally deletes that local reference even if SetValue throws; the Java
					// field holds its own reference to the object, so freeing the local one does
					// not clear the stored value.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='HUMAN_ATTRIBUTES_INFO']/field[@name='stuHumanCenter']"
		[Register ("stuHumanCenter")]
		public global::Com.Company.NetSDK.NET_POINT StuHumanCenter {
			// Same pattern as StuBoundingBox but for a NET_POINT: the read reference passes to
			// GetObject, and the setter frees its temporary local reference in the finally block.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.NET_POINT> (_members.InstanceFields.GetObjectValue ("stuHumanCenter.Lcom/company/NetSDK/NET_POINT;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("stuHumanCenter.Lcom/company/NetSDK/NET_POINT;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Shared by every instance, _members names the Java class by its JNI path and carries the
		/// managed type; all accessors, the constructor and the overrides below resolve fields, the
		/// class and constructors through it. Being a static readonly initializer, it is set before
		/// any instance member can use it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/HUMAN_ATTRIBUTES_INFO", typeof (HUMAN_ATTRIBUTES_INFO));

		/// <summary>
		/// Exposes the Java class handle to other code in this assembly; it is the same handle
		/// ThresholdClass returns.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Overriding JniPeerMembers makes base-class machinery use this class's own lookup table
		/// rather than the base one; the attributes hide it from debugger views and code
		/// completion.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type this binding stands for, which lets the base tell an instance of exactly
		/// this class from a managed subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime calls this constructor to wrap a Java reference it already holds; transfer
		/// states whether the wrapper takes ownership of that reference. No Java object is created.
		/// </summary>
		protected HUMAN_ATTRIBUTES_INFO (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='HUMAN_ATTRIBUTES_INFO']/constructor[@name='HUMAN_ATTRIBUTES_INFO' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe HUMAN_ATTRIBUTES_INFO () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call starts with no handle; if one is present by now the instance is
			// already bound to a Java object, and returning avoids creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Prepares a Java instance for the runtime type using the no-argument signature
				// ()V; null stands for the empty argument list.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Binding must come before FinishCreateInstance, which takes this and so needs the
				// Java object attached; TransferLocalRef lets the wrapper own the local reference
				// from the previous step.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with the Java no-argument constructor, after which the
				// properties above can read and write the object's fields.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
	}
}
#pragma warning restore 1591
