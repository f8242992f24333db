using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_HISTORY_TRAFFIC_CAR_INFO']"
	[global::Android.Runtime.Register ("com/company/NetSDK/NET_HISTORY_TRAFFIC_CAR_INFO", DoNotGenerateAcw=true)]
	public class NET_HISTORY_TRAFFIC_CAR_INFO : global::Java.Lang.Object, global::Java.IO.ISerializable {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_HISTORY_TRAFFIC_CAR_INFO']/field[@name='emSafeBelt']"
		[Register ("emSafeBelt")]
		public int EmSafeBelt {
			// The key "emSafeBelt.I" holds the Java field name and its JNI type, int. A wrong name
			// or type still compiles and only fails at runtime, when the property is first read or
			// written.
			get { return _members.InstanceFields.GetInt32Value ("emSafeBelt.I", this); }
			// The value is written exactly as given, with no range or enum check on the managed
			// side.
			set { _members.InstanceFields.SetValue ("emSafeBelt.I", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_HISTORY_TRAFFIC_CAR_INFO']/field[@name='emSubSeatSafeBelt']"
		[Register ("emSubSeatSafeBelt")]
		public int EmSubSeatSafeBelt {
			// Renaming the C# property leaves the binding intact, because the Java name lives in
			// the Register attribute and the key string. Editing either of those breaks it.
			get { return _members.InstanceFields.GetInt32Value ("emSubSeatSafeBelt.I", this); }
			set { _members.InstanceFields.SetValue ("emSubSeatSafeBelt.I", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_HISTORY_TRAFFIC_CAR_INFO']/field[@name='emSubSeatSunShade']"
		[Register ("emSubSeatSunShade")]
		public int EmSubSeatSunShade {
			get { return _members.InstanceFields.GetInt32Value ("emSubSeatSunShade.I", this); }
			set { _members.InstanceFields.SetValue ("emSubSeatSunShade.I", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_HISTORY_TRAFFIC_CAR_INFO']/field[@name='emSunShade']"
		[Register ("emSunShade")]
		public int EmSunShade {
			get { return _members.InstanceFields.GetInt32Value ("emSunShade.I", this); }
			set { _members.InstanceFields.SetValue ("emSunShade.I", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_HISTORY_TRAFFIC_CAR_INFO']/field[@name='nAnnualInspectionCount']"
		[Register ("nAnnualInspectionCount")]
		public int NAnnualInspectionCount {
			// Each get is a separate JNI read, so two reads can differ if Java code changes the
			// field in between.
			get { return _members.InstanceFields.GetInt32Value ("nAnnualInspectionCount.I", this); }
			set { _members.InstanceFields.SetValue ("nAnnualInspectionCount.I", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_HISTORY_TRAFFIC_CAR_INFO']/field[@name='nAnnualInspectionShape']"
		[Register ("nAnnualInspectionShape")]
		public int NAnnualInspectionShape {
			get { return _members.InstanceFields.GetInt32Value ("nAnnualInspectionShape.I", this); }
			set { _members.InstanceFields.SetValue ("nAnnualInspectionShape.I", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_HISTORY_TRAFFIC_CAR_INFO']/field[@name='nBackupTire']"
		[Register ("nBackupTire")]
		public int NBackupTire {
			get { return _members.InstanceFields.GetInt32Value ("nBackupTire.I", this); }
			set { _members.InstanceFields.SetValue ("nBackupTire.I", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_HISTORY_TRAFFIC_CAR_INFO']/field[@name='nBrandYear']"
		[Register ("nBrandYear")]
		public int NBrandYear {
			get { return _members.InstanceFields.GetInt32Value ("nBrandYear.I", this); }
			set { _members.InstanceFields.SetValue ("nBrandYear.I", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_HISTORY_TRAFFIC_CAR_INFO']/field[@name='nCalling']"
		[Register ("nCalling")]
		public int NCalling {
			get { return _members.InstanceFields.GetInt32Value ("nCalling.I", this); }
			set { _members.InstanceFields.SetValue ("nCalling.I", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_HISTORY_TRAFFIC_CAR_INFO']/field[@name='nCardCount']"
		[Register ("nCardCount")]
		public int NCardCount {
			// Counts like this one are plain ints here, and nothing in this class ties them to the
			// length of any byte-array property.
			get { return _members.InstanceFields.GetInt32Value ("nCardCount.I", this); }
			set { _members.InstanceFields.SetValue ("nCardCount.I", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_HISTORY_TRAFFIC_CAR_INFO']/field[@name='nFurnitureCount']"
		[Register ("nFurnitureCount")]
		public int NFurnitureCount {
			get { return _members.InstanceFields.GetInt32Value ("nFurnitureCount.I", this); }
			set { _members.InstanceFields.SetValue ("nFurnitureCount.I", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_HISTORY_TRAFFIC_CAR_INFO']/field[@name='nHoldBaby']"
		[Register ("nHoldBaby")]
		public int NHoldBaby {
			get { return _members.InstanceFields.GetInt32Value ("nHoldBaby.I", this); }
			set { _members.InstanceFields.SetValue ("nHoldBaby.I", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_HISTORY_TRAFFIC_CAR_INFO']/field[@name='nLuggageRack']"
		[Register ("nLuggageRack")]
		public int NLuggageRack {
			get { return _members.InstanceFields.GetInt32Value ("nLuggageRack.I", this); }
			set { _members.InstanceFields.SetValue ("nLuggageRack.I", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_HISTORY_TRAFFIC_CAR_INFO']/field[@name='nMuskHide']"
		[Register ("nMuskHide")]
		public int NMuskHide {
			get { return _members.InstanceFields.GetInt32Value ("nMuskHide.I", this); }
			set { _members.InstanceFields.SetValue ("nMuskHide.I", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_HISTORY_TRAFFIC_CAR_INFO']/field[@name='nPendantCount']"
		[Register ("nPendantCount")]
		public int NPendantCount {
			get { return _members.InstanceFields.GetInt32Value ("nPendantCount.I", this); }
			set { _members.InstanceFields.SetValue ("nPendantCount.I", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_HISTORY_TRAFFIC_CAR_INFO']/field[@name='nPlateAttribute']"
		[Register ("nPlateAttribute")]
		public int NPlateAttribute {
			get { return _members.InstanceFields.GetInt32Value ("nPlateAttribute.I", this); }
			set { _members.InstanceFields.SetValue ("nPlateAttribute.I", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_HISTORY_TRAFFIC_CAR_INFO']/field[@name='nPlayPhone']"
		[Register ("nPlayPhone")]
		public int NPlayPhone {
			get { return _members.InstanceFields.GetInt32Value ("nPlayPhone.I", this); }
			set { _members.InstanceFields.SetValue ("nPlayPhone.I", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_HISTORY_TRAFFIC_CAR_INFO']/field[@name='nPressParkingStatus']"
		[Register ("nPressParkingStatus")]
		public int NPressParkingStatus {
			get { return _members.InstanceFields.GetInt32Value ("nPressParkingStatus.I", this); }
			set { _members.InstanceFields.SetValue ("nPressParkingStatus.I", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_HISTORY_TRAFFIC_CAR_INFO']/field[@name='nSmoking']"
		[Register ("nSmoking")]
		public int NSmoking {
			get { return _members.InstanceFields.GetInt32Value ("nSmoking.I", this); }
			set { _members.InstanceFields.SetValue ("nSmoking.I", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_HISTORY_TRAFFIC_CAR_INFO']/field[@name='nSubBrand']"
		[Register ("nSubBrand")]
		public int NSubBrand {
			get { return _members.InstanceFields.GetInt32Value ("nSubBrand.I", this); }
			set { _members.InstanceFields.SetValue ("nSubBrand.I", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_HISTORY_TRAFFIC_CAR_INFO']/field[@name='nSubSeatPeople']"
		[Register ("nSubSeatPeople")]
		public int NSubSeatPeople {
			get { return _members.InstanceFields.GetInt32Value ("nSubSeatPeople.I", this); }
			set { _members.InstanceFields.SetValue ("nSubSeatPeople.I", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_HISTORY_TRAFFIC_CAR_INFO']/field[@name='nSunroof']"
		[Register ("nSunroof")]
		public int NSunroof {
			get { return _members.InstanceFields.GetInt32Value ("nSunroof.I", this); }
			set { _members.InstanceFields.SetValue ("nSunroof.I", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_HISTORY_TRAFFIC_CAR_INFO']/field[@name='nTrunk']"
		[Register ("nTrunk")]
		public int NTrunk {
			get { return _members.InstanceFields.GetInt32Value ("nTrunk.I", this); }
			set { _members.InstanceFields.SetValue ("nTrunk.I", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_HISTORY_TRAFFIC_CAR_INFO']/field[@name='nVehicleCollision']"
		[Register ("nVehicleCollision")]
		public int NVehicleCollision {
			get { return _members.InstanceFields.GetInt32Value ("nVehicleCollision.I", this); }
			set { _members.InstanceFields.SetValue ("nVehicleCollision.I", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_HISTORY_TRAFFIC_CAR_INFO']/field[@name='nVehiclePrint']"
		[Register ("nVehiclePrint")]
		public int NVehiclePrint {
			get { return _members.InstanceFields.GetInt32Value ("nVehiclePrint.I", this); }
			set { _members.InstanceFields.SetValue ("nVehiclePrint.I", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_HISTORY_TRAFFIC_CAR_INFO']/field[@name='stuBoundingBox']"
		[Register ("stuBoundingBox")]
		public global::Com.Company.NetSDK.NET_RECT? StuBoundingBox {
			// GetObjectValue returns a local reference, and TransferLocalRef makes the wrapper
			// built by GetObject take it over. No delete is needed here.
			get { return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.NET_RECT> (_members.InstanceFields.GetObjectValue ("stuBoundingBox.Lcom/company/NetSDK/NET_RECT;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				global::System.IntPtr __08;
				// Creates a fresh local JNI reference to the Java object behind the value.
				__08 = global::Android.Runtime.JNIEnv.ToLocalJniHandle ((global::Com.Company.NetSDK.NET_RECT?)value);
				try {
					// The Java field keeps its own reference to the object, so the local reference
					// is no longer needed once this returns.
					_members.InstanceFields.SetValue ("stuBoundingBox.Lcom/company/NetSDK/NET_RECT;", this, new global::Java.Interop.JniObjectReference (__08));
				} finally {
					// Deleting in finally releases the local reference even if SetValue throws.
					// Without it, references would pile up in the bounded local reference table
					// until the current JNI frame ends.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__08);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_HISTORY_TRAFFIC_CAR_INFO']/field[@name='stuImage']"
		[Register ("stuImage")]
		public global::Com.Company.NetSDK.NET_PIC_INFO_EX? StuImage {
			// Same ownership rule as StuBoundingBox, but the key names the NET_PIC_INFO_EX class.
			get { return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.NET_PIC_INFO_EX> (_members.InstanceFields.GetObjectValue ("stuImage.Lcom/company/NetSDK/NET_PIC_INFO_EX;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				global::System.IntPtr __08;
				__08 = global::Android.Runtime.JNIEnv.ToLocalJniHandle ((global::Com.Company.NetSDK.NET_PIC_INFO_EX?)value);
				try {
					_members.InstanceFields.SetValue ("stuImage.Lcom/company/NetSDK/NET_PIC_INFO_EX;", this, new global::Java.Interop.JniObjectReference (__08));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__08);
				}
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Field name case must match JNI field for correct binding")]
		[Register ("szCategory")]
		public global::System.Collections.Generic.IList<byte>? SzCategory {
			// [B marks a Java byte array. FromJniHandle takes over the local reference and exposes
			// the array as IList<byte>, or returns null when the Java field is null.
			get { return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("szCategory.[B", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				global::System.IntPtr __08;
				// Builds a Java byte array handle from the list. The finally below deletes it
				// after the field has taken its own reference to the array.
				__08 = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("szCategory.[B", this, new JniObjectReference (__08));
				} finally {
					JNIEnv.DeleteLocalRef (__08);
				}
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Field name case must match JNI field for correct binding")]
		[Register ("szPlateColor")]
		public global::System.Collections.Generic.IList<byte>? SzPlateColor {
			// Each get does a new JNI read and builds a new wrapper. Callers reading many elements
			// should keep the returned list rather than call the getter once per element.
			get { return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("szPlateColor.[B", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				global::System.IntPtr __08;
				__08 = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("szPlateColor.[B", this, new JniObjectReference (__08));
				} finally {
					JNIEnv.DeleteLocalRef (__08);
				}
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Field name case must match JNI field for correct binding")]
		[Register ("szPlateNumber")]
		public global::System.Collections.Generic.IList<byte>? SzPlateNumber {
			// The plate number is kept as raw bytes. This property does no text decoding, so the
			// caller chooses the encoding.
			get { return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("szPlateNumber.[B", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				global::System.IntPtr __08;
				__08 = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("szPlateNumber.[B", this, new JniObjectReference (__08));
				} finally {
					JNIEnv.DeleteLocalRef (__08);
				}
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Field name case must match JNI field for correct binding")]
		[Register ("szPlateType")]
		public global::System.Collections.Generic.IList<byte>? SzPlateType {
			get { return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("szPlateType.[B", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				global::System.IntPtr __08;
				__08 = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("szPlateType.[B", this, new JniObjectReference (__08));
				} finally {
					JNIEnv.DeleteLocalRef (__08);
				}
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Field name case must match JNI field for correct binding")]
		[Register ("szSpecialCar")]
		public global::System.Collections.Generic.IList<byte>? SzSpecialCar {
			// No length rule is applied to any sz property here; whatever array length is set is
			// what the Java field holds.
			get { return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("szSpecialCar.[B", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				global::System.IntPtr __08;
				__08 = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("szSpecialCar.[B", this, new JniObjectReference (__08));
				} finally {
					JNIEnv.DeleteLocalRef (__08);
				}
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Field name case must match JNI field for correct binding")]
		[Register ("szUID")]
		public global::System.Collections.Generic.IList<byte>? SzUID {
			// Setting this replaces the array reference held by the Java field, rather than
			// writing into the array it held before.
			get { return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("szUID.[B", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				global::System.IntPtr __08;
				__08 = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("szUID.[B", this, new JniObjectReference (__08));
				} finally {
					JNIEnv.DeleteLocalRef (__08);
				}
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Field name case must match JNI field for correct binding")]
		[Register ("szVehicleColor")]
		public global::System.Collections.Generic.IList<byte>? SzVehicleColor {
			get { return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("szVehicleColor.[B", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				global::System.IntPtr __08;
				__08 = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("szVehicleColor.[B", this, new JniObjectReference (__08));
				} finally {
					JNIEnv.DeleteLocalRef (__08);
				}
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Field name case must match JNI field for correct binding")]
		[Register ("szVehicleSign")]
		public global::System.Collections.Generic.IList<byte>? SzVehicleSign {
			get { return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("szVehicleSign.[B", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				global::System.IntPtr __08;
				__08 = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("szVehicleSign.[B", this, new JniObjectReference (__08));
				} finally {
					JNIEnv.DeleteLocalRef (__08);
				}
			}
		}

		/// <summary>
		/// Handle of the Java class, resolved through _members. The new modifier hides the base
		/// class_ref so this type reports its own class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the runtime this type's member table, so base-class calls resolve fields and
			// methods against this Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class
			// this binding level stands for.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed type that matches the Java class held in _members.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists, for example inside
		/// GetObject. The transfer value says whether this wrapper takes ownership of the given
		/// reference.
		/// </summary>
		protected NET_HISTORY_TRAFFIC_CAR_INFO (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static, so all instances share one lookup table. The JNI class name must match the Java
		/// class exactly, or member access fails.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_HISTORY_TRAFFIC_CAR_INFO", typeof (NET_HISTORY_TRAFFIC_CAR_INFO));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_HISTORY_TRAFFIC_CAR_INFO']/constructor[@name='NET_HISTORY_TRAFFIC_CAR_INFO' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NET_HISTORY_TRAFFIC_CAR_INFO () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object was already bound during base construction, so
			// returning here avoids creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			// Starts creating the Java object through its no-argument constructor "()V". GetType()
			// is passed so that a managed subclass gets its own Java peer.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Binds this wrapper to the new object and takes over the local reference. This must
			// happen before FinishCreateInstance, which is given this.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction. After it returns, the properties above can be read and
			// written.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

	}
}
