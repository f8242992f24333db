/*
 * Exposes the public fields of one Java manual-snapshot traffic event object to managed code
 * through JNI. Each property resolves its Java field through the shared static _members table,
 * using the field name plus its JNI type signature, then reads or writes that field on this
 * instance. Byte, int and double fields move as plain values. Object and array fields pass through
 * short-lived local JNI references: getters hand them over to a managed wrapper, and setters free
 * them in a finally block. Every access needs a live Java handle, which comes from either the
 * public constructor (a new Java object) or the protected one (an existing reference).
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK
{
	/// <summary>
	/// <para>手动抓拍过车和手动抓拍过人脸联合上报，为了之前接口的兼容性。当EventBase为EVENT_TRAFFIC_MANUALSNAP/EVENT_TRAFFIC_MANUALSNAP_UPLOAD时szName为数据类型  2.14.1.0IVS_DATA_PEOPLE 自定义数据 dwSnapFlagMask可以表明哪个数据有效；能力集见 CFG_CMD_TRAFFIC_SNAPCAP</para>
	/// <para>Java class declaration:</para>
	/// <para>
	/// <code>
	/// public class DEV_EVENT_TRAFFIC_MANUALSNAP_INFO</code>
	/// </para>
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.company.NetSDK']/class[@name='DEV_EVENT_TRAFFIC_MANUALSNAP_INFO']"
	[global::Android.Runtime.Register ("com/company/NetSDK/DEV_EVENT_TRAFFIC_MANUALSNAP_INFO", DoNotGenerateAcw=true)]
	public partial class DEV_EVENT_TRAFFIC_MANUALSNAP_INFO : global::Java.Lang.Object, global::Java.IO.ISerializable {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='DEV_EVENT_TRAFFIC_MANUALSNAP_INFO']/field[@name='bEventAction']"
		[Register ("bEventAction")]
		public sbyte BEventAction {
			get {
				// The key is the Java field name, then a dot, then its JNI signature; B is Java's
				// signed byte, so it arrives as sbyte and a stored bit pattern 0xC8 reads back as
				// -56.
				return _members.InstanceFields.GetSByteValue ("bEventAction.B", this);
			}
			set {
				// Writes straight into the Java field; the getter reads that field again on every
				// call, so the next read returns exactly this value.
				_members.InstanceFields.SetValue ("bEventAction.B", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='DEV_EVENT_TRAFFIC_MANUALSNAP_INFO']/field[@name='byImageIndex']"
		[Register ("byImageIndex")]
		public sbyte ByImageIndex {
			get {
				// Also a signed Java byte: values 128..255 come back negative, and a cast to byte
				// gives back the 0..255 form, e.g. -1 becomes 255.
				return _members.InstanceFields.GetSByteValue ("byImageIndex.B", this);
			}
			set {
				_members.InstanceFields.SetValue ("byImageIndex.B", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='DEV_EVENT_TRAFFIC_MANUALSNAP_INFO']/field[@name='dwSnapFlagMask']"
		[Register ("dwSnapFlagMask")]
		public int DwSnapFlagMask {
			get {
				return _members.InstanceFields.GetInt32Value ("dwSnapFlagMask.I", this);
			}
			set {
				// Stores the whole mask at once; changing one flag means reading the value,
				// altering its bits and writing it back.
				_members.InstanceFields.SetValue ("dwSnapFlagMask.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='DEV_EVENT_TRAFFIC_MANUALSNAP_INFO']/field[@name='emVehicleDirection']"
		[Register ("emVehicleDirection")]
		public int EmVehicleDirection {
			get {
				// The Java field is a plain int, so any enumeration-like meaning is up to the
				// caller; the setter stores any int without a range check.
				return _members.InstanceFields.GetInt32Value ("emVehicleDirection.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("emVehicleDirection.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='DEV_EVENT_TRAFFIC_MANUALSNAP_INFO']/field[@name='nChannelID']"
		[Register ("nChannelID")]
		public int NChannelID {
			get {
				// Read fresh from the Java object on each access; two reads can differ if Java
				// code changes the field in between.
				return _members.InstanceFields.GetInt32Value ("nChannelID.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nChannelID.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='DEV_EVENT_TRAFFIC_MANUALSNAP_INFO']/field[@name='nEventID']"
		[Register ("nEventID")]
		public int NEventID {
			get {
				// Same int path as the other scalar fields; nothing here checks or assigns the ID.
				return _members.InstanceFields.GetInt32Value ("nEventID.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nEventID.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='DEV_EVENT_TRAFFIC_MANUALSNAP_INFO']/field[@name='nLane']"
		[Register ("nLane")]
		public int NLane {
			get {
				// No lane validation happens in the binding; negative or out-of-range values pass
				// through unchanged.
				return _members.InstanceFields.GetInt32Value ("nLane.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nLane.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='DEV_EVENT_TRAFFIC_MANUALSNAP_INFO']/field[@name='nParkingInfoNum']"
		[Register ("nParkingInfoNum")]
		public int NParkingInfoNum {
			get {
				// Kept apart from the StuParkingInfo array: neither setter touches the other
				// field, so a caller who replaces the array has to set this count as well.
				return _members.InstanceFields.GetInt32Value ("nParkingInfoNum.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nParkingInfoNum.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='DEV_EVENT_TRAFFIC_MANUALSNAP_INFO']/field[@name='PTS']"
		[Register ("PTS")]
		public double Pts {
			get {
				// D is the JNI signature for a Java double, read as a 64-bit floating-point value.
				return _members.InstanceFields.GetDoubleValue ("PTS.D", this);
			}
			set {
				_members.InstanceFields.SetValue ("PTS.D", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='DEV_EVENT_TRAFFIC_MANUALSNAP_INFO']/field[@name='stCommInfo']"
		[Register ("stCommInfo")]
		public global::Com.Company.NetSDK.EVENT_COMM_INFO StCommInfo {
			get {
				// GetObjectValue returns a local reference, and TransferLocalRef lets GetObject
				// take it over and release it, so this getter needs no DeleteLocalRef of its own.
				return GetObject<global::Com.Company.NetSDK.EVENT_COMM_INFO> (_members.InstanceFields.GetObjectValue ("stCommInfo.Lcom/company/NetSDK/EVENT_COMM_INFO;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// ToLocalJniHandle makes a new local reference to the Java peer of value, which
				// SetValue needs in order to store it into the field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("stCommInfo.Lcom/company/NetSDK/EVENT_COMM_INFO;", this, new JniObjectReference (native_value));
				} finally {
					// Runs even if SetValue throws, so repeated assignments, such as filling many
					// events in a loop, do not pile up entries in the JNI local-reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='DEV_EVENT_TRAFFIC_MANUALSNAP_INFO']/field[@name='stTrafficCar']"
		[Register ("stTrafficCar")]
		public global::Com.Company.NetSDK.DEV_EVENT_TRAFFIC_TRAFFICCAR_INFO StTrafficCar {
			get {
				// Same ownership pattern as StCommInfo: the local reference from the field read is
				// handed to the returned wrapper.
				return GetObject<global::Com.Company.NetSDK.DEV_EVENT_TRAFFIC_TRAFFICCAR_INFO> (_members.InstanceFields.GetObjectValue ("stTrafficCar.Lcom/company/NetSDK/DEV_EVENT_TRAFFIC_TRAFFICCAR_INFO;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The field then refers to the same Java object as value's peer.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("stTrafficCar.Lcom/company/NetSDK/DEV_EVENT_TRAFFIC_TRAFFICCAR_INFO;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='DEV_EVENT_TRAFFIC_MANUALSNAP_INFO']/field[@name='stuCustom']"
		[Register ("stuCustom")]
		public global::Com.Company.NetSDK.EVENT_MANUALSNAP_CUSTOM_DATA StuCustom {
			get {
				// The returned wrapper reflects whichever Java object the field refers to at the
				// moment of this call.
				return GetObject<global::Com.Company.NetSDK.EVENT_MANUALSNAP_CUSTOM_DATA> (_members.InstanceFields.GetObjectValue ("stuCustom.Lcom/company/NetSDK/EVENT_MANUALSNAP_CUSTOM_DATA;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("stuCustom.Lcom/company/NetSDK/EVENT_MANUALSNAP_CUSTOM_DATA;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='DEV_EVENT_TRAFFIC_MANUALSNAP_INFO']/field[@name='stuEventInfoEx']"
		[Register ("stuEventInfoEx")]
		public global::Com.Company.NetSDK.NET_EVENT_INFO_EXTEND StuEventInfoEx {
			get {
				// Read through the same object-field path as the other nested structures; the
				// signature string must match the Java field's declared class exactly, or the
				// field lookup fails.
				return GetObject<global::Com.Company.NetSDK.NET_EVENT_INFO_EXTEND> (_members.InstanceFields.GetObjectValue ("stuEventInfoEx.Lcom/company/NetSDK/NET_EVENT_INFO_EXTEND;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("stuEventInfoEx.Lcom/company/NetSDK/NET_EVENT_INFO_EXTEND;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='DEV_EVENT_TRAFFIC_MANUALSNAP_INFO']/field[@name='stuFileInfo']"
		[Register ("stuFileInfo")]
		public global::Com.Company.NetSDK.SDK_EVENT_FILE_INFO StuFileInfo {
			get {
				// Object-typed field read via its fully qualified JNI class signature.
				return GetObject<global::Com.Company.NetSDK.SDK_EVENT_FILE_INFO> (_members.InstanceFields.GetObjectValue ("stuFileInfo.Lcom/company/NetSDK/SDK_EVENT_FILE_INFO;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("stuFileInfo.Lcom/company/NetSDK/SDK_EVENT_FILE_INFO;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='DEV_EVENT_TRAFFIC_MANUALSNAP_INFO']/field[@name='stuObject']"
		[Register ("stuObject")]
		public global::Com.Company.NetSDK.SDK_MSG_OBJECT StuObject {
			get {
				// StuObject and StuVehicle share the Java type SDK_MSG_OBJECT but are separate
				// fields with different keys.
				return GetObject<global::Com.Company.NetSDK.SDK_MSG_OBJECT> (_members.InstanceFields.GetObjectValue ("stuObject.Lcom/company/NetSDK/SDK_MSG_OBJECT;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("stuObject.Lcom/company/NetSDK/SDK_MSG_OBJECT;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='DEV_EVENT_TRAFFIC_MANUALSNAP_INFO']/field[@name='stuParkingInfo']"
		[Register ("stuParkingInfo")]
		public IList<global::Com.Company.NetSDK.EVENT_MANUALSNAP_PARKING_INFO> StuParkingInfo {
			get {
				// The [L...; signature marks an array of objects; JavaArray builds the list from
				// the returned array reference, which it takes over because of TransferLocalRef.
				return JavaArray<global::Com.Company.NetSDK.EVENT_MANUALSNAP_PARKING_INFO>.FromJniHandle (_members.InstanceFields.GetObjectValue ("stuParkingInfo.[Lcom/company/NetSDK/EVENT_MANUALSNAP_PARKING_INFO;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// JavaArray turns the managed list into a Java array and returns a local reference
				// to it, which the finally block below deletes once the field holds the array.
				IntPtr native_value = JavaArray<global::Com.Company.NetSDK.EVENT_MANUALSNAP_PARKING_INFO>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("stuParkingInfo.[Lcom/company/NetSDK/EVENT_MANUALSNAP_PARKING_INFO;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='DEV_EVENT_TRAFFIC_MANUALSNAP_INFO']/field[@name='stuResolution']"
		[Register ("stuResolution")]
		public global::Com.Company.NetSDK.SDK_RESOLUTION_INFO StuResolution {
			get {
				// Read the same way as the other nested object fields.
				return GetObject<global::Com.Company.NetSDK.SDK_RESOLUTION_INFO> (_members.InstanceFields.GetObjectValue ("stuResolution.Lcom/company/NetSDK/SDK_RESOLUTION_INFO;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("stuResolution.Lcom/company/NetSDK/SDK_RESOLUTION_INFO;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='DEV_EVENT_TRAFFIC_MANUALSNAP_INFO']/field[@name='stuVehicle']"
		[Register ("stuVehicle")]
		public global::Com.Company.NetSDK.SDK_MSG_OBJECT StuVehicle {
			get {
				// Separate field from StuObject even though both use SDK_MSG_OBJECT.
				return GetObject<global::Com.Company.NetSDK.SDK_MSG_OBJECT> (_members.InstanceFields.GetObjectValue ("stuVehicle.Lcom/company/NetSDK/SDK_MSG_OBJECT;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("stuVehicle.Lcom/company/NetSDK/SDK_MSG_OBJECT;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='DEV_EVENT_TRAFFIC_MANUALSNAP_INFO']/field[@name='szManualSnapNo']"
		[Register ("szManualSnapNo")]
		public IList<byte> SzManualSnapNo {
			get {
				// [B is a Java byte array; the bytes come back raw, and any text decoding is left
				// to the caller.
				return JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("szManualSnapNo.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The list's length becomes the Java array's length; nothing pads or trims it to a
				// fixed size.
				IntPtr native_value = JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("szManualSnapNo.[B", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='DEV_EVENT_TRAFFIC_MANUALSNAP_INFO']/field[@name='szName']"
		[Register ("szName")]
		public IList<byte> SzName {
			get {
				// Raw bytes as well, read as-is from the Java byte array field.
				return JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("szName.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("szName.[B", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='DEV_EVENT_TRAFFIC_MANUALSNAP_INFO']/field[@name='UTC']"
		[Register ("UTC")]
		public global::Com.Company.NetSDK.NET_TIME_EX Utc {
			get {
				// Nested time object held in the Java field named UTC, read like the other object
				// fields.
				return GetObject<global::Com.Company.NetSDK.NET_TIME_EX> (_members.InstanceFields.GetObjectValue ("UTC.Lcom/company/NetSDK/NET_TIME_EX;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("UTC.Lcom/company/NetSDK/NET_TIME_EX;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Returns the JNI class handle cached in _members; new hides the base class member of the
		/// same name so this binding reports its own Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The runtime calls this constructor to wrap an existing Java object; transfer says
		/// whether the wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1801:UnusedParameter", Justification = "Unused javaReference exists to avoid signature conflict with base constructor.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:RemoveUnusedParameter", Justification = "Unused javaReference exists to avoid signature conflict with base constructor.")]
		protected DEV_EVENT_TRAFFIC_MANUALSNAP_INFO (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Created once per class and shared by all instances; it ties the Java class name to this
		/// managed type, and every field access and the public constructor resolve through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/DEV_EVENT_TRAFFIC_MANUALSNAP_INFO", typeof (DEV_EVENT_TRAFFIC_MANUALSNAP_INFO));

		/// <summary>
		/// Hands the runtime the same shared member table that the properties use.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name this exact binding's Java class and managed type,
		/// so the runtime can tell an instance of this class from one of a managed subclass.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type recorded in _members, which is this class itself.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='DEV_EVENT_TRAFFIC_MANUALSNAP_INFO']/constructor[@name='DEV_EVENT_TRAFFIC_MANUALSNAP_INFO' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe DEV_EVENT_TRAFFIC_MANUALSNAP_INFO () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java peer is already attached, so one managed object never
			// ends up with two Java objects.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The signature ()V selects the Java constructor with no arguments; passing
				// GetType() lets a managed subclass get its matching Java class instead of this
				// one.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Makes the new local reference this wrapper's handle, with ownership passed to
				// the wrapper; the Handle check above depends on this being set.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object just attached; it takes this instance,
				// so SetHandle has to come first.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}
