/*
 * Exposes the fields of an existing Java class as C# properties, so managed code can read and
 * write a Java object's state directly over JNI. Every property getter and setter goes through the
 * shared static _members table and names its field as "javaFieldName.JNIDescriptor". Primitive
 * fields pass their value straight through. Object and array fields are wrapped in managed peers
 * on read, and on write they are passed in as temporary local references that are released
 * afterwards. The public constructor creates the Java object through its no-argument constructor
 * unless a Java instance is already attached to this wrapper.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.company.NetSDK']/class[@name='DEV_EVENT_FACERECOGNITION_INFO']"
	[global::Android.Runtime.Register ("com/company/NetSDK/DEV_EVENT_FACERECOGNITION_INFO", DoNotGenerateAcw=true)]
	public class DEV_EVENT_FACERECOGNITION_INFO : global::Java.Lang.Object, global::Java.IO.ISerializable {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='DEV_EVENT_FACERECOGNITION_INFO']/field[@name='bEventAction']"
		[Register ("bEventAction")]
		public sbyte BEventAction {
			// Each read looks the Java field up by the text before the dot and the JNI type
			// descriptor after it, here B for a Java byte; renaming or retyping the Java field
			// makes this lookup fail at run time rather than at compile time.
			get {
				// Java bytes are signed, so the value arrives as sbyte in the range -128 to 127; a
				// raw field byte of 0xC8 (200 unsigned) reads here as -56, and callers wanting 0
				// to 255 must mask it themselves.
				return _members.InstanceFields.GetSByteValue ("bEventAction.B", this);
			}
			// Writes land directly in the Java object's field with no range or consistency check,
			// so any sbyte value is stored as given.
			set {
				_members.InstanceFields.SetValue ("bEventAction.B", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='DEV_EVENT_FACERECOGNITION_INFO']/field[@name='bGlobalScenePic']"
		[Register ("bGlobalScenePic")]
		public bool BGlobalScenePic {
			get {
				// Descriptor Z is a Java boolean, which maps one-to-one onto a C# bool, so no
				// conversion or truncation happens in either direction.
				return _members.InstanceFields.GetBooleanValue ("bGlobalScenePic.Z", this);
			}
			set {
				// Nothing in this class links this flag to StuGlobalScenePicInfo; setting one
				// leaves the other unchanged, so callers must keep them in step.
				_members.InstanceFields.SetValue ("bGlobalScenePic.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='DEV_EVENT_FACERECOGNITION_INFO']/field[@name='bIsDuplicateRemove']"
		[Register ("bIsDuplicateRemove")]
		public bool BIsDuplicateRemove {
			get {
				// Same boolean pattern as above; each flag is a separate Java field read at the
				// moment of the call, so two reads can differ if Java code changes the field in
				// between.
				return _members.InstanceFields.GetBooleanValue ("bIsDuplicateRemove.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("bIsDuplicateRemove.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='DEV_EVENT_FACERECOGNITION_INFO']/field[@name='bIsHighFrequencyAlarm']"
		[Register ("bIsHighFrequencyAlarm")]
		public bool BIsHighFrequencyAlarm {
			get {
				return _members.InstanceFields.GetBooleanValue ("bIsHighFrequencyAlarm.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("bIsHighFrequencyAlarm.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='DEV_EVENT_FACERECOGNITION_INFO']/field[@name='byImageIndex']"
		[Register ("byImageIndex")]
		public sbyte ByImageIndex {
			get {
				// Another signed Java byte; if this holds an index into StuImageInfo, a value
				// above 127 would read as negative here and must be masked before use as a list
				// index.
				return _members.InstanceFields.GetSByteValue ("byImageIndex.B", this);
			}
			set {
				_members.InstanceFields.SetValue ("byImageIndex.B", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='DEV_EVENT_FACERECOGNITION_INFO']/field[@name='nAbTrainCondition']"
		[Register ("nAbTrainCondition")]
		public int NAbTrainCondition {
			get {
				return _members.InstanceFields.GetInt32Value ("nAbTrainCondition.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nAbTrainCondition.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='DEV_EVENT_FACERECOGNITION_INFO']/field[@name='nCandidateNum']"
		[Register ("nCandidateNum")]
		public int NCandidateNum {
			get {
				// The class never compares this count with the length of StuCandidates; the two
				// are stored separately, so a caller that changes the list should also set this
				// value itself.
				return _members.InstanceFields.GetInt32Value ("nCandidateNum.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nCandidateNum.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='DEV_EVENT_FACERECOGNITION_INFO']/field[@name='nChannelID']"
		[Register ("nChannelID")]
		public int NChannelID {
			get {
				// Plain int field read fresh from the Java object on every access; no value is
				// cached on the managed side.
				return _members.InstanceFields.GetInt32Value ("nChannelID.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nChannelID.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='DEV_EVENT_FACERECOGNITION_INFO']/field[@name='nEventID']"
		[Register ("nEventID")]
		public int NEventID {
			get {
				return _members.InstanceFields.GetInt32Value ("nEventID.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nEventID.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='DEV_EVENT_FACERECOGNITION_INFO']/field[@name='nImageInfoNum']"
		[Register ("nImageInfoNum")]
		public int NImageInfoNum {
			get {
				// Stored independently of StuImageInfo; nothing here stops this count from
				// exceeding the list length, so callers indexing the list should bound by the
				// list's own Count.
				return _members.InstanceFields.GetInt32Value ("nImageInfoNum.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nImageInfoNum.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='DEV_EVENT_FACERECOGNITION_INFO']/field[@name='nMode']"
		[Register ("nMode")]
		public int NMode {
			get {
				// Read as a raw int; the meaning of each value is defined outside this class and
				// no check restricts it to a particular set.
				return _members.InstanceFields.GetInt32Value ("nMode.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nMode.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='DEV_EVENT_FACERECOGNITION_INFO']/field[@name='nOccurrenceCount']"
		[Register ("nOccurrenceCount")]
		public int NOccurrenceCount {
			get {
				return _members.InstanceFields.GetInt32Value ("nOccurrenceCount.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nOccurrenceCount.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='DEV_EVENT_FACERECOGNITION_INFO']/field[@name='nRegionCode']"
		[Register ("nRegionCode")]
		public int NRegionCode {
			get {
				// Int field accessed like the others; the managed side adds no conversion or
				// defaulting.
				return _members.InstanceFields.GetInt32Value ("nRegionCode.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nRegionCode.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='DEV_EVENT_FACERECOGNITION_INFO']/field[@name='nRetCandidatesExNum']"
		[Register ("nRetCandidatesExNum")]
		public int NRetCandidatesExNum {
			get {
				// Kept apart from StuCandidatesEx in the same way NCandidateNum is kept apart from
				// StuCandidates; neither setter updates the other field.
				return _members.InstanceFields.GetInt32Value ("nRetCandidatesExNum.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nRetCandidatesExNum.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='DEV_EVENT_FACERECOGNITION_INFO']/field[@name='PTS']"
		[Register ("PTS")]
		public double Pts {
			get {
				// Descriptor D is a 64-bit Java double, identical in range and precision to C#
				// double, so no rounding happens across the boundary.
				return _members.InstanceFields.GetDoubleValue ("PTS.D", this);
			}
			set {
				_members.InstanceFields.SetValue ("PTS.D", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='DEV_EVENT_FACERECOGNITION_INFO']/field[@name='stuCandidates']"
		[Register ("stuCandidates")]
		public global::System.Collections.Generic.IList<global::Com.Company.NetSDK.CANDIDATE_INFO> StuCandidates {
			get {
				// GetObjectValue yields a local JNI reference to the Java array; handing its
				// handle over with TransferLocalRef makes the JavaArray wrapper responsible for
				// releasing that reference, so repeated reads do not leave local references
				// behind.
				return global::Android.Runtime.JavaArray<Com.Company.NetSDK.CANDIDATE_INFO>.FromJniHandle (_members.InstanceFields.GetObjectValue ("stuCandidates.[Lcom/company/NetSDK/CANDIDATE_INFO;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// ToLocalJniHandle builds a Java array of CANDIDATE_INFO from the list and returns
				// a local reference; once SetValue has stored it, the Java field holds its own
				// reference, and the finally block frees the local one even if SetValue throws.
				var __v = global::Android.Runtime.JavaArray<Com.Company.NetSDK.CANDIDATE_INFO>.ToLocalJniHandle (value); try { _members.InstanceFields.SetValue ("stuCandidates.[Lcom/company/NetSDK/CANDIDATE_INFO;", this, new JniObjectReference (__v)); } finally { global::Android.Runtime.JNIEnv.DeleteLocalRef (__v); }
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='DEV_EVENT_FACERECOGNITION_INFO']/field[@name='stuCandidatesEx']"
		[Register ("stuCandidatesEx")]
		public global::System.Collections.Generic.IList<global::Com.Company.NetSDK.CANDIDATE_INFOEX> StuCandidatesEx {
			get {
				// Same array read as StuCandidates but with the CANDIDATE_INFOEX element type, so
				// the two lists have different element types and cannot be assigned to each other.
				return global::Android.Runtime.JavaArray<Com.Company.NetSDK.CANDIDATE_INFOEX>.FromJniHandle (_members.InstanceFields.GetObjectValue ("stuCandidatesEx.[Lcom/company/NetSDK/CANDIDATE_INFOEX;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Assigning replaces the whole Java array in the field; the new array's length is
				// the list's Count, and nothing here keeps it to any earlier length.
				var __v = global::Android.Runtime.JavaArray<Com.Company.NetSDK.CANDIDATE_INFOEX>.ToLocalJniHandle (value); try { _members.InstanceFields.SetValue ("stuCandidatesEx.[Lcom/company/NetSDK/CANDIDATE_INFOEX;", this, new JniObjectReference (__v)); } finally { global::Android.Runtime.JNIEnv.DeleteLocalRef (__v); }
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='DEV_EVENT_FACERECOGNITION_INFO']/field[@name='stuCustomProjects']"
		[Register ("stuCustomProjects")]
		public global::Com.Company.NetSDK.NET_CUSTOM_PROJECTS_INFO StuCustomProjects {
			get {
				// The descriptor's L...; form names a single Java object of
				// NET_CUSTOM_PROJECTS_INFO; GetObject wraps the returned local reference in a
				// managed peer and takes ownership of it through TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.NET_CUSTOM_PROJECTS_INFO> (_members.InstanceFields.GetObjectValue ("stuCustomProjects.Lcom/company/NetSDK/NET_CUSTOM_PROJECTS_INFO;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// JNIEnv.ToLocalJniHandle turns the managed wrapper into a fresh local reference
				// to its Java object; the finally block deletes only that temporary reference, not
				// the object, which stays reachable through the field.
				var __v = JNIEnv.ToLocalJniHandle (value); try { _members.InstanceFields.SetValue ("stuCustomProjects.Lcom/company/NetSDK/NET_CUSTOM_PROJECTS_INFO;", this, new JniObjectReference (__v)); } finally { global::Android.Runtime.JNIEnv.DeleteLocalRef (__v); }
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='DEV_EVENT_FACERECOGNITION_INFO']/field[@name='stuFaceData']"
		[Register ("stuFaceData")]
		public global::Com.Company.NetSDK.NET_FACE_DATA StuFaceData {
			get {
				// Every read goes back to the Java field, so assigning a new NET_FACE_DATA from
				// Java or C# shows up on the next read.
				return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.NET_FACE_DATA> (_members.InstanceFields.GetObjectValue ("stuFaceData.Lcom/company/NetSDK/NET_FACE_DATA;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Follows the same local-reference pattern as the other object setters: take a
				// local handle, store it, then release it in finally so a loop of assignments
				// cannot fill the JNI local reference table.
				var __v = JNIEnv.ToLocalJniHandle (value); try { _members.InstanceFields.SetValue ("stuFaceData.Lcom/company/NetSDK/NET_FACE_DATA;", this, new JniObjectReference (__v)); } finally { global::Android.Runtime.JNIEnv.DeleteLocalRef (__v); }
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='DEV_EVENT_FACERECOGNITION_INFO']/field[@name='stuFeatureVector']"
		[Register ("stuFeatureVector")]
		public global::Com.Company.NetSDK.NET_FEATURE_VECTOR StuFeatureVector {
			get {
				// Single-object field wrapped through GetObject with TransferLocalRef in the same
				// way as the fields above.
				return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.NET_FEATURE_VECTOR> (_members.InstanceFields.GetObjectValue ("stuFeatureVector.Lcom/company/NetSDK/NET_FEATURE_VECTOR;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = JNIEnv.ToLocalJniHandle (value); try { _members.InstanceFields.SetValue ("stuFeatureVector.Lcom/company/NetSDK/NET_FEATURE_VECTOR;", this, new JniObjectReference (__v)); } finally { global::Android.Runtime.JNIEnv.DeleteLocalRef (__v); }
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='DEV_EVENT_FACERECOGNITION_INFO']/field[@name='stuGlobalScenePicInfo']"
		[Register ("stuGlobalScenePicInfo")]
		public global::Com.Company.NetSDK.SDK_PIC_INFO StuGlobalScenePicInfo {
			get {
				// The descriptor must name SDK_PIC_INFO exactly; if the Java field's declared type
				// differs, the lookup by name and descriptor fails even when the name matches.
				return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.SDK_PIC_INFO> (_members.InstanceFields.GetObjectValue ("stuGlobalScenePicInfo.Lcom/company/NetSDK/SDK_PIC_INFO;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = JNIEnv.ToLocalJniHandle (value); try { _members.InstanceFields.SetValue ("stuGlobalScenePicInfo.Lcom/company/NetSDK/SDK_PIC_INFO;", this, new JniObjectReference (__v)); } finally { global::Android.Runtime.JNIEnv.DeleteLocalRef (__v); }
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='DEV_EVENT_FACERECOGNITION_INFO']/field[@name='stuHumanImageInfo']"
		[Register ("stuHumanImageInfo")]
		public global::Com.Company.NetSDK.SCENE_IMAGE_INFO StuHumanImageInfo {
			get {
				// StuHumanImageInfo and StuThumImageInfo share the SCENE_IMAGE_INFO type but are
				// distinct Java fields with their own descriptors, so writing one never affects
				// the other.
				return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.SCENE_IMAGE_INFO> (_members.InstanceFields.GetObjectValue ("stuHumanImageInfo.Lcom/company/NetSDK/SCENE_IMAGE_INFO;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = JNIEnv.ToLocalJniHandle (value); try { _members.InstanceFields.SetValue ("stuHumanImageInfo.Lcom/company/NetSDK/SCENE_IMAGE_INFO;", this, new JniObjectReference (__v)); } finally { global::Android.Runtime.JNIEnv.DeleteLocalRef (__v); }
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='DEV_EVENT_FACERECOGNITION_INFO']/field[@name='stuImageInfo']"
		[Register ("stuImageInfo")]
		public global::System.Collections.Generic.IList<global::Com.Company.NetSDK.NET_IMAGE_INFO_EX2> StuImageInfo {
			get {
				// Array of NET_IMAGE_INFO_EX2 read through JavaArray like the candidate lists; its
				// length comes from the Java array itself, not from NImageInfoNum.
				return global::Android.Runtime.JavaArray<Com.Company.NetSDK.NET_IMAGE_INFO_EX2>.FromJniHandle (_members.InstanceFields.GetObjectValue ("stuImageInfo.[Lcom/company/NetSDK/NET_IMAGE_INFO_EX2;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Builds and stores a new Java array from the list, then frees the temporary local
				// reference in finally whether or not the store succeeds.
				var __v = global::Android.Runtime.JavaArray<Com.Company.NetSDK.NET_IMAGE_INFO_EX2>.ToLocalJniHandle (value); try { _members.InstanceFields.SetValue ("stuImageInfo.[Lcom/company/NetSDK/NET_IMAGE_INFO_EX2;", this, new JniObjectReference (__v)); } finally { global::Android.Runtime.JNIEnv.DeleteLocalRef (__v); }
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='DEV_EVENT_FACERECOGNITION_INFO']/field[@name='stuIntelliCommInfo']"
		[Register ("stuIntelliCommInfo")]
		public global::Com.Company.NetSDK.EVENT_INTELLI_COMM_INFO StuIntelliCommInfo {
			get {
				// Object field read through GetObject; the returned wrapper refers to the object
				// the Java field held at the time of the call.
				return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.EVENT_INTELLI_COMM_INFO> (_members.InstanceFields.GetObjectValue ("stuIntelliCommInfo.Lcom/company/NetSDK/EVENT_INTELLI_COMM_INFO;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = JNIEnv.ToLocalJniHandle (value); try { _members.InstanceFields.SetValue ("stuIntelliCommInfo.Lcom/company/NetSDK/EVENT_INTELLI_COMM_INFO;", this, new JniObjectReference (__v)); } finally { global::Android.Runtime.JNIEnv.DeleteLocalRef (__v); }
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='DEV_EVENT_FACERECOGNITION_INFO']/field[@name='stuObject']"
		[Register ("stuObject")]
		public global::Com.Company.NetSDK.SDK_MSG_OBJECT StuObject {
			get {
				// Same single-object read, here for an SDK_MSG_OBJECT field.
				return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.SDK_MSG_OBJECT> (_members.InstanceFields.GetObjectValue ("stuObject.Lcom/company/NetSDK/SDK_MSG_OBJECT;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = JNIEnv.ToLocalJniHandle (value); try { _members.InstanceFields.SetValue ("stuObject.Lcom/company/NetSDK/SDK_MSG_OBJECT;", this, new JniObjectReference (__v)); } finally { global::Android.Runtime.JNIEnv.DeleteLocalRef (__v); }
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='DEV_EVENT_FACERECOGNITION_INFO']/field[@name='stuObjectSupplement']"
		[Register ("stuObjectSupplement")]
		public global::Com.Company.NetSDK.SDK_MSG_OBJECT_SUPPLEMENT StuObjectSupplement {
			get {
				// Stored in its own field, separate from StuObject; the two are never read or
				// written together by this class.
				return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.SDK_MSG_OBJECT_SUPPLEMENT> (_members.InstanceFields.GetObjectValue ("stuObjectSupplement.Lcom/company/NetSDK/SDK_MSG_OBJECT_SUPPLEMENT;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = JNIEnv.ToLocalJniHandle (value); try { _members.InstanceFields.SetValue ("stuObjectSupplement.Lcom/company/NetSDK/SDK_MSG_OBJECT_SUPPLEMENT;", this, new JniObjectReference (__v)); } finally { global::Android.Runtime.JNIEnv.DeleteLocalRef (__v); }
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='DEV_EVENT_FACERECOGNITION_INFO']/field[@name='stuRealUTC']"
		[Register ("stuRealUTC")]
		public global::Com.Company.NetSDK.NET_TIME_EX StuRealUTC {
			get {
				// StuRealUTC and Utc both hold NET_TIME_EX objects but in separate Java fields;
				// this class never copies one into the other.
				return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.NET_TIME_EX> (_members.InstanceFields.GetObjectValue ("stuRealUTC.Lcom/company/NetSDK/NET_TIME_EX;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = JNIEnv.ToLocalJniHandle (value); try { _members.InstanceFields.SetValue ("stuRealUTC.Lcom/company/NetSDK/NET_TIME_EX;", this, new JniObjectReference (__v)); } finally { global::Android.Runtime.JNIEnv.DeleteLocalRef (__v); }
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='DEV_EVENT_FACERECOGNITION_INFO']/field[@name='stuThumImageInfo']"
		[Register ("stuThumImageInfo")]
		public global::Com.Company.NetSDK.SCENE_IMAGE_INFO StuThumImageInfo {
			get {
				// Second SCENE_IMAGE_INFO field, read with the same descriptor as
				// StuHumanImageInfo but its own field name.
				return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.SCENE_IMAGE_INFO> (_members.InstanceFields.GetObjectValue ("stuThumImageInfo.Lcom/company/NetSDK/SCENE_IMAGE_INFO;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = JNIEnv.ToLocalJniHandle (value); try { _members.InstanceFields.SetValue ("stuThumImageInfo.Lcom/company/NetSDK/SCENE_IMAGE_INFO;", this, new JniObjectReference (__v)); } finally { global::Android.Runtime.JNIEnv.DeleteLocalRef (__v); }
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='DEV_EVENT_FACERECOGNITION_INFO']/field[@name='szFeatureVersion']"
		[Register ("szFeatureVersion")]
		public global::System.Collections.Generic.IList<byte> SzFeatureVersion {
			get {
				// Descriptor [B is a Java byte array; it is exposed as IList of unsigned C# byte,
				// so element values appear as 0 to 255 here even though the scalar byte fields
				// above appear as signed sbyte.
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("szFeatureVersion.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Any byte list may be assigned; no length limit or terminating zero is added or
				// enforced here, so whatever layout the Java side expects must be produced by the
				// caller.
				var __v = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value); try { _members.InstanceFields.SetValue ("szFeatureVersion.[B", this, new JniObjectReference (__v)); } finally { global::Android.Runtime.JNIEnv.DeleteLocalRef (__v); }
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='DEV_EVENT_FACERECOGNITION_INFO']/field[@name='szFrequencyAlarmName']"
		[Register ("szFrequencyAlarmName")]
		public global::System.Collections.Generic.IList<byte> SzFrequencyAlarmName {
			get {
				// Raw bytes only; no text decoding happens in this class, so turning the value
				// into a string and choosing its encoding are left to the caller.
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("szFrequencyAlarmName.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value); try { _members.InstanceFields.SetValue ("szFrequencyAlarmName.[B", this, new JniObjectReference (__v)); } finally { global::Android.Runtime.JNIEnv.DeleteLocalRef (__v); }
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='DEV_EVENT_FACERECOGNITION_INFO']/field[@name='szName']"
		[Register ("szName")]
		public global::System.Collections.Generic.IList<byte> SzName {
			get {
				// Same byte-array pattern; each read wraps a new local reference to the Java array
				// currently stored in the field.
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("szName.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value); try { _members.InstanceFields.SetValue ("szName.[B", this, new JniObjectReference (__v)); } finally { global::Android.Runtime.JNIEnv.DeleteLocalRef (__v); }
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='DEV_EVENT_FACERECOGNITION_INFO']/field[@name='szSerialUUID']"
		[Register ("szSerialUUID")]
		public global::System.Collections.Generic.IList<byte> SzSerialUUID {
			get {
				// Byte-array field accessed exactly like SzName, with the same unsigned element
				// range and no decoding.
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("szSerialUUID.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value); try { _members.InstanceFields.SetValue ("szSerialUUID.[B", this, new JniObjectReference (__v)); } finally { global::Android.Runtime.JNIEnv.DeleteLocalRef (__v); }
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='DEV_EVENT_FACERECOGNITION_INFO']/field[@name='szSnapDevAddress']"
		[Register ("szSnapDevAddress")]
		public global::System.Collections.Generic.IList<byte> SzSnapDevAddress {
			get {
				// Read through the same JavaArray byte wrapper; an empty list on write stores a
				// zero-length Java array rather than leaving the old one.
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("szSnapDevAddress.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value); try { _members.InstanceFields.SetValue ("szSnapDevAddress.[B", this, new JniObjectReference (__v)); } finally { global::Android.Runtime.JNIEnv.DeleteLocalRef (__v); }
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='DEV_EVENT_FACERECOGNITION_INFO']/field[@name='szSubCode']"
		[Register ("szSubCode")]
		public global::System.Collections.Generic.IList<byte> SzSubCode {
			get {
				// Byte-array field; reads and writes follow the pattern described for
				// SzFeatureVersion.
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("szSubCode.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value); try { _members.InstanceFields.SetValue ("szSubCode.[B", this, new JniObjectReference (__v)); } finally { global::Android.Runtime.JNIEnv.DeleteLocalRef (__v); }
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='DEV_EVENT_FACERECOGNITION_INFO']/field[@name='szUID']"
		[Register ("szUID")]
		public global::System.Collections.Generic.IList<byte> SzUID {
			get {
				// Same raw byte access; any interpretation of the contents happens outside this
				// class.
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("szUID.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value); try { _members.InstanceFields.SetValue ("szUID.[B", this, new JniObjectReference (__v)); } finally { global::Android.Runtime.JNIEnv.DeleteLocalRef (__v); }
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='DEV_EVENT_FACERECOGNITION_INFO']/field[@name='szVideoPath']"
		[Register ("szVideoPath")]
		public global::System.Collections.Generic.IList<byte> SzVideoPath {
			get {
				// Last byte-array field; each assignment replaces the whole Java array, and the
				// local reference used for the store is freed in finally.
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("szVideoPath.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value); try { _members.InstanceFields.SetValue ("szVideoPath.[B", this, new JniObjectReference (__v)); } finally { global::Android.Runtime.JNIEnv.DeleteLocalRef (__v); }
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='DEV_EVENT_FACERECOGNITION_INFO']/field[@name='UTC']"
		[Register ("UTC")]
		public global::Com.Company.NetSDK.NET_TIME_EX Utc {
			get {
				// Java field named UTC holding a NET_TIME_EX, read and wrapped the same way as
				// StuRealUTC.
				return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.NET_TIME_EX> (_members.InstanceFields.GetObjectValue ("UTC.Lcom/company/NetSDK/NET_TIME_EX;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = JNIEnv.ToLocalJniHandle (value); try { _members.InstanceFields.SetValue ("UTC.Lcom/company/NetSDK/NET_TIME_EX;", this, new JniObjectReference (__v)); } finally { global::Android.Runtime.JNIEnv.DeleteLocalRef (__v); }
			}
		}

		/// <summary>
		/// Single static table binding this C# type to its Java class by JNI name; every property,
		/// the handle accessors and the constructor go through it, so the class name string must
		/// match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/DEV_EVENT_FACERECOGNITION_INFO", typeof (DEV_EVENT_FACERECOGNITION_INFO));

		/// <summary>
		/// Exposes the JNI class handle from the shared table for internal callers that need the
		/// Java class rather than an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the shared table so base Java.Lang.Object code uses the same Java class
			// binding as the properties.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports this binding's own Java class to the base object machinery, which uses it
			// alongside ThresholdType when handling calls on derived types.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed type paired with ThresholdClass; both come from the same _members table
			// so they always describe the same class pair.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an already existing Java object, as happens when the
		/// object-typed getters call GetObject; transfer says who owns the incoming reference.
		/// </summary>
		protected DEV_EVENT_FACERECOGNITION_INFO (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='DEV_EVENT_FACERECOGNITION_INFO']/constructor[@name='DEV_EVENT_FACERECOGNITION_INFO' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe DEV_EVENT_FACERECOGNITION_INFO () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the Java no-argument constructor; it must be the same value in both
			// the start and finish calls below.
			const string __id = "()V";

			// A non-zero handle means a Java object is already attached to this wrapper, so
			// creating another would leave two Java objects for one peer; returning early avoids
			// that.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passes the runtime type rather than DEV_EVENT_FACERECOGNITION_INFO itself, so that a
			// derived managed type is taken into account when the Java instance is allocated.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// The handle must be attached before the Java constructor runs, so the new Java object
			// is already tied to this managed peer; TransferLocalRef lets the wrapper take over
			// the returned local reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java "()V" constructor on the instance just attached; with null arguments
			// no parameters are passed, and it must come after SetHandle so there is a target
			// object.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
	}
}
