/*
 * Wraps one Java object that carries face analysis results and exposes each of its fields as a
 * property that reads or writes the Java instance over JNI on every access. The properties come in
 * four shapes by JNI signature: int (I), signed byte (B), int array ([I) and object reference
 * (L...;). Each one is resolved by name and signature through the shared static _members table.
 * Array and object values cross as JNI local references, which getters hand to the returned
 * wrapper and setters release after storing. The Java object must exist, through the public or
 * protected constructor, before any property is touched.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_FACE_ATTRIBUTE']"
	[global::Android.Runtime.Register ("com/company/NetSDK/NET_FACE_ATTRIBUTE", DoNotGenerateAcw=true)]
	public class NET_FACE_ATTRIBUTE : global::Java.Lang.Object, global::Java.IO.ISerializable {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_FACE_ATTRIBUTE']/field[@name='arrAngleStatus']"
		[Register ("arrAngleStatus")]
		public global::System.Collections.Generic.IList<int> ArrAngleStatus {
			// Each read goes back to the Java field, so a later read sees any array stored in
			// between from either side.
			get {
				const string __id = "arrAngleStatus.[I";
				return global::Android.Runtime.JavaArray<int>.FromJniHandle (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				const string __id = "arrAngleStatus.[I";
				// A list of any length replaces the Java array outright; nothing here pads or
				// trims it, so a length the Java side expects has to be matched by the caller.
				IntPtr __v = global::Android.Runtime.JavaArray<int>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (__v));
				} finally {
					// Frees the local reference made above even if SetValue throws; the stored
					// field keeps the array alive.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_FACE_ATTRIBUTE']/field[@name='emAgeSeg']"
		[Register ("emAgeSeg")]
		public int EmAgeSeg {
			// Int fields are read with GetInt32Value against the cached field ID and returned as
			// is, with no mapping to a managed enum.
			get {
				const string __id = "emAgeSeg.I";
			return _members.InstanceFields.GetInt32Value (__id, this);
			}
			// Whatever int is given, including negatives, is stored without checks.
			set {
				const string __id = "emAgeSeg.I";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_FACE_ATTRIBUTE']/field[@name='emBeard']"
		[Register ("emBeard")]
		public int EmBeard {
			get {
				const string __id = "emBeard.I";
			return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "emBeard.I";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_FACE_ATTRIBUTE']/field[@name='emEye']"
		[Register ("emEye")]
		public int EmEye {
			// Like the other em-prefixed single-value properties here, this is a bare int, and
			// this type defines no constants for its values.
			get {
				const string __id = "emEye.I";
			return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "emEye.I";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_FACE_ATTRIBUTE']/field[@name='emFeatures']"
		[Register ("emFeatures")]
		public global::System.Collections.Generic.IList<int> EmFeatures {
			// Unlike the single-int em properties beside it, this is an int array ([I).
			// NFeatureValidNum is a separate field and nothing here limits reads to that many
			// entries: with NFeatureValidNum 2 and a 32-element array, all 32 entries are still
			// returned.
			get {
				const string __id = "emFeatures.[I";
				return global::Android.Runtime.JavaArray<int>.FromJniHandle (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				const string __id = "emFeatures.[I";
				IntPtr __v = global::Android.Runtime.JavaArray<int>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (__v));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_FACE_ATTRIBUTE']/field[@name='emGlass']"
		[Register ("emGlass")]
		public int EmGlass {
			get {
				const string __id = "emGlass.I";
			return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "emGlass.I";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_FACE_ATTRIBUTE']/field[@name='emMask']"
		[Register ("emMask")]
		public int EmMask {
			get {
				const string __id = "emMask.I";
			return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "emMask.I";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_FACE_ATTRIBUTE']/field[@name='emMouth']"
		[Register ("emMouth")]
		public int EmMouth {
			get {
				const string __id = "emMouth.I";
			return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "emMouth.I";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_FACE_ATTRIBUTE']/field[@name='emSex']"
		[Register ("emSex")]
		public int EmSex {
			get {
				const string __id = "emSex.I";
			return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "emSex.I";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_FACE_ATTRIBUTE']/field[@name='nAge']"
		[Register ("nAge")]
		public int NAge {
			// NAge and NAttractive are plain int fields read fresh from Java each time, and no
			// range is enforced here.
			get {
				const string __id = "nAge.I";
			return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "nAge.I";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_FACE_ATTRIBUTE']/field[@name='nAttractive']"
		[Register ("nAttractive")]
		public int NAttractive {
			get {
				const string __id = "nAttractive.I";
			return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "nAttractive.I";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_FACE_ATTRIBUTE']/field[@name='nBrowCoverConf']"
		[Register ("nBrowCoverConf")]
		public sbyte NBrowCoverConf {
			get {
				// B is the JNI signature of a Java byte, which is signed, so the property is sbyte
				// with the range -128 to 127.
				const string __id = "nBrowCoverConf.B";
			// GetSByteValue reads the field as a signed 8-bit value, so a byte with all bits set
			// reads back as -1, not 255.
			return _members.InstanceFields.GetSByteValue (__id, this);
			}
			// To store a value from 128 to 255, the caller must cast; for example,
			// unchecked((sbyte)200) gives -56.
			set {
				const string __id = "nBrowCoverConf.B";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_FACE_ATTRIBUTE']/field[@name='nChinCoverConf']"
		[Register ("nChinCoverConf")]
		public sbyte NChinCoverConf {
			// Every *CoverConf property in this type has this signed-byte shape, so the same -128
			// to 127 range applies to each.
			get {
				const string __id = "nChinCoverConf.B";
			return _members.InstanceFields.GetSByteValue (__id, this);
			}
			set {
				const string __id = "nChinCoverConf.B";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_FACE_ATTRIBUTE']/field[@name='nFaceAlignScore']"
		[Register ("nFaceAlignScore")]
		public int NFaceAlignScore {
			// Unlike the cover confidences, this score is a full 32-bit int field (I) and is not
			// limited to one byte.
			get {
				const string __id = "nFaceAlignScore.I";
			return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "nFaceAlignScore.I";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_FACE_ATTRIBUTE']/field[@name='nFaceClarity']"
		[Register ("nFaceClarity")]
		public int NFaceClarity {
			get {
				const string __id = "nFaceClarity.I";
			return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "nFaceClarity.I";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_FACE_ATTRIBUTE']/field[@name='nFaceDetectConf']"
		[Register ("nFaceDetectConf")]
		public int NFaceDetectConf {
			get {
				const string __id = "nFaceDetectConf.I";
			return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "nFaceDetectConf.I";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_FACE_ATTRIBUTE']/field[@name='nFaceQuality']"
		[Register ("nFaceQuality")]
		public int NFaceQuality {
			get {
				// Changing any of these properties to another numeric type would need the
				// signature in its __id changed too, or the field lookup fails.
				const string __id = "nFaceQuality.I";
			return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "nFaceQuality.I";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_FACE_ATTRIBUTE']/field[@name='nFeatureValidNum']"
		[Register ("nFeatureValidNum")]
		public int NFeatureValidNum {
			// Read independently of EmFeatures; the getter returns the stored int, not a count
			// taken from the array.
			get {
				const string __id = "nFeatureValidNum.I";
			return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "nFeatureValidNum.I";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_FACE_ATTRIBUTE']/field[@name='nIlluminationScore']"
		[Register ("nIlluminationScore")]
		public int NIlluminationScore {
			get {
				const string __id = "nIlluminationScore.I";
			return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "nIlluminationScore.I";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_FACE_ATTRIBUTE']/field[@name='nIsCompleteFace']"
		[Register ("nIsCompleteFace")]
		public sbyte NIsCompleteFace {
			// This is a signed byte, not a Java boolean (Z), so treat it as a number; the code
			// defines no true or false mapping.
			get {
				const string __id = "nIsCompleteFace.B";
			return _members.InstanceFields.GetSByteValue (__id, this);
			}
			set {
				const string __id = "nIsCompleteFace.B";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_FACE_ATTRIBUTE']/field[@name='nLeftCheekCoverConf']"
		[Register ("nLeftCheekCoverConf")]
		public sbyte NLeftCheekCoverConf {
			get {
				const string __id = "nLeftCheekCoverConf.B";
			return _members.InstanceFields.GetSByteValue (__id, this);
			}
			set {
				const string __id = "nLeftCheekCoverConf.B";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_FACE_ATTRIBUTE']/field[@name='nLeftEyeCoverConf']"
		[Register ("nLeftEyeCoverConf")]
		public sbyte NLeftEyeCoverConf {
			get {
				const string __id = "nLeftEyeCoverConf.B";
			return _members.InstanceFields.GetSByteValue (__id, this);
			}
			set {
				const string __id = "nLeftEyeCoverConf.B";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_FACE_ATTRIBUTE']/field[@name='nMouthCoverConf']"
		[Register ("nMouthCoverConf")]
		public sbyte NMouthCoverConf {
			get {
				const string __id = "nMouthCoverConf.B";
			return _members.InstanceFields.GetSByteValue (__id, this);
			}
			set {
				const string __id = "nMouthCoverConf.B";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_FACE_ATTRIBUTE']/field[@name='nNoseCoverConf']"
		[Register ("nNoseCoverConf")]
		public sbyte NNoseCoverConf {
			get {
				// The field is resolved by this __id string through _members, so a Java field
				// renamed or retyped shows up as a lookup failure only when this property is used.
				const string __id = "nNoseCoverConf.B";
			return _members.InstanceFields.GetSByteValue (__id, this);
			}
			set {
				const string __id = "nNoseCoverConf.B";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_FACE_ATTRIBUTE']/field[@name='nRightCheekCoverConf']"
		[Register ("nRightCheekCoverConf")]
		public sbyte NRightCheekCoverConf {
			get {
				const string __id = "nRightCheekCoverConf.B";
			return _members.InstanceFields.GetSByteValue (__id, this);
			}
			set {
				const string __id = "nRightCheekCoverConf.B";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_FACE_ATTRIBUTE']/field[@name='nRightEyeCoverConf']"
		[Register ("nRightEyeCoverConf")]
		public sbyte NRightEyeCoverConf {
			get {
				const string __id = "nRightEyeCoverConf.B";
			return _members.InstanceFields.GetSByteValue (__id, this);
			}
			set {
				const string __id = "nRightEyeCoverConf.B";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_FACE_ATTRIBUTE']/field[@name='nSaturationScore']"
		[Register ("nSaturationScore")]
		public sbyte NSaturationScore {
			get {
				// NSaturationScore is stored as a signed byte (B), unlike the int-valued
				// NIlluminationScore and NFaceAlignScore, so it holds only -128 to 127.
				const string __id = "nSaturationScore.B";
			return _members.InstanceFields.GetSByteValue (__id, this);
			}
			set {
				const string __id = "nSaturationScore.B";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_FACE_ATTRIBUTE']/field[@name='stuBoundingBox']"
		[Register ("stuBoundingBox")]
		public global::Com.Company.NetSDK.NET_RECT StuBoundingBox {
			// The L...; signature names a Java class, so the field holds a reference to a separate
			// NET_RECT object rather than inline values.
			get {
				const string __id = "stuBoundingBox.Lcom/company/NetSDK/NET_RECT;";
				// GetObjectValue yields a local reference to the stored object, which goes to
				// GetObject with TransferLocalRef so the returned peer owns that reference.
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// GetObject<NET_RECT> finds or builds a managed peer for the Java object behind
				// the reference and returns it typed as NET_RECT.
				return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.NET_RECT> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "stuBoundingBox.Lcom/company/NetSDK/NET_RECT;";
				// JNIEnv.ToLocalJniHandle makes a fresh local reference to the value's Java
				// object, which the finally releases once the field holds it.
				IntPtr __v = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					// After SetValue the Java field points at the value's Java object, and the
					// previous object is no longer referenced by this field.
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (__v));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_FACE_ATTRIBUTE']/field[@name='stuFaceCaptureAngle']"
		[Register ("stuFaceCaptureAngle")]
		public global::Com.Company.NetSDK.NET_EULER_ANGLE StuFaceCaptureAngle {
			get {
				// Same object-field pattern as StuBoundingBox, with NET_EULER_ANGLE in both the
				// signature and the GetObject type argument; the two must name the same class.
				const string __id = "stuFaceCaptureAngle.Lcom/company/NetSDK/NET_EULER_ANGLE;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.NET_EULER_ANGLE> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "stuFaceCaptureAngle.Lcom/company/NetSDK/NET_EULER_ANGLE;";
				IntPtr __v = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (__v));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_FACE_ATTRIBUTE']/field[@name='stuFaceCenter']"
		[Register ("stuFaceCenter")]
		public global::Com.Company.NetSDK.NET_POINT StuFaceCenter {
			get {
				const string __id = "stuFaceCenter.Lcom/company/NetSDK/NET_POINT;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// The getter creates no Java object; it only wraps the one the field already
				// references.
				return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.NET_POINT> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "stuFaceCenter.Lcom/company/NetSDK/NET_POINT;";
				IntPtr __v = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (__v));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_FACE_ATTRIBUTE']/field[@name='stuOriginalSize']"
		[Register ("stuOriginalSize")]
		public global::Com.Company.NetSDK.NET_FACE_ORIGINAL_SIZE StuOriginalSize {
			get {
				const string __id = "stuOriginalSize.Lcom/company/NetSDK/NET_FACE_ORIGINAL_SIZE;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.NET_FACE_ORIGINAL_SIZE> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The setter uses the same signature string as the getter; editing one without the
				// other makes reads and writes resolve different field lookups.
				const string __id = "stuOriginalSize.Lcom/company/NetSDK/NET_FACE_ORIGINAL_SIZE;";
				IntPtr __v = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (__v));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		/// <summary>
		/// Static handle of the Java class resolved by _members, available to other code in this
		/// assembly.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}
		/// <summary>
		/// Wraps a Java instance that already exists; transfer decides whether this wrapper takes
		/// over the passed reference.
		/// </summary>
		protected NET_FACE_ATTRIBUTE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_FACE_ATTRIBUTE']/constructor[@name='NET_FACE_ATTRIBUTE' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NET_FACE_ATTRIBUTE () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a handle is already attached, so one managed object never gets
			// two Java objects.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Starts building the Java object with the no-argument ()V constructor, passing the
			// runtime type so a derived class maps to its own Java class.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// Attaching the handle before FinishCreateInstance lets that call complete
			// construction against this peer; swapping the two steps would leave it with no object
			// to act on.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Created once for the type, this table holds the class reference and the field lookups
		/// named by the __id strings.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_FACE_ATTRIBUTE", typeof (NET_FACE_ATTRIBUTE));
	}
}
