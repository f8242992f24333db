/*
 * Gives C# code the 37 int constants of a Java class, using the Java field names recorded in each
 * Register attribute; they take every value from 0 through 36 exactly once and are listed
 * alphabetically by name, not by value. The constants are compile-time values, so reading them
 * needs no Java object and no JNI call. The static _members object ties this type to its Java
 * class: class_ref, JniPeerMembers, ThresholdClass and ThresholdType all read from it, and the
 * public constructor uses it to build a Java instance. DoNotGenerateAcw means no Java wrapper is
 * emitted for this type, so the named Java class must already exist at run time.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK;

/// <include file="Documentation/Additional/EM_FILE_QUERY_TYPE.xml" path="/remarks/remark[@jni-class-name='com.company.NetSDK.EM_FILE_QUERY_TYPE']/*" />
[global::Android.Runtime.Register ("com/company/NetSDK/EM_FILE_QUERY_TYPE", DoNotGenerateAcw=true)]
public class EM_FILE_QUERY_TYPE : global::Java.Lang.Object, global::Java.IO.ISerializable {
	/// <summary>
	/// Hides the inherited class_ref, so code asking this type for its Java class gets this class's
	/// handle rather than the one for java.lang.Object.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			// The handle belongs to _members and is shared by every reader, so a caller must not
			// release it.
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// The runtime finds this constructor by its exact (IntPtr, JniHandleOwnership) signature when
	/// it must wrap an existing Java object of this class, for example one returned from a Java
	/// method. The signature therefore has to stay as it is, even where a tool reports the
	/// parameters as unused. The transfer value tells the base class what to do with javaReference:
	/// take it over, copy it, or leave it alone.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "required for constructor registration")]
	protected EM_FILE_QUERY_TYPE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// There is one instance per type, shared by every object and every static member. It binds the
	/// C# type to the Java class named by the JNI path and keeps that class's JNI lookups. The
	/// field is static readonly with an initializer, so it is set before its first read, including
	/// the read made through class_ref.
	/// </summary>
	static readonly JniPeerMembers _members =  new XAPeerMembers ("com/company/NetSDK/EM_FILE_QUERY_TYPE", typeof (EM_FILE_QUERY_TYPE));

	/// <summary>
	/// The base Java.Lang.Object reaches this class's JNI lookups through this override. Returning
	/// the shared _members means every instance uses the same cached class and constructor data.
	/// The attributes hide it from the debugger and from the editor's member lists because it is
	/// runtime plumbing.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// The runtime compares an object's actual type with ThresholdType, and its Java class with
	/// ThresholdClass. This tells it whether the object is exactly this binding or a C# subclass
	/// that has its own Java type.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	protected override IntPtr ThresholdClass {
		// This is the same handle class_ref returns; both come from _members, so the two values
		// cannot disagree.
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	protected override global::System.Type ThresholdType {
		// This is the typeof(EM_FILE_QUERY_TYPE) passed when _members was built, so an instance of
		// a C# subclass never compares equal to it.
		get { return _members.ManagedPeerType; }
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_FILE_QUERY_TYPE']/constructor[@name='EM_FILE_QUERY_TYPE' and count(parameter)=0]"
	[global::Android.Runtime.Register (".ctor", "()V", "")]
	public unsafe EM_FILE_QUERY_TYPE () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// The base call passed IntPtr.Zero, so normally no handle exists at this point. A nonzero
		// Handle means a Java object is already attached to this C# instance. Creating another one
		// would give the instance a second Java peer, so the constructor returns early.
		if (Handle != IntPtr.Zero)
			return;

		try {
			// "()V" is the JNI signature of the Java no-argument constructor. Passing GetType()
			// instead of typeof(EM_FILE_QUERY_TYPE) lets a C# subclass get a Java object of its
			// own Java type instead of this base class.
			JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// StartCreateInstance returns a local reference, which is valid only in the current
			// JNI frame. TransferLocalRef hands it to this object, which keeps its own lasting
			// reference and drops the local one, so the handle outlives this constructor. The
			// handle must be set before FinishCreateInstance runs, because that call works on this
			// object's peer reference.
			SetHandle (peerReference.Handle, JniHandleOwnership.TransferLocalRef);
			// This completes construction when StartCreateInstance only allocated the object. It
			// must follow SetHandle with the same "()V" signature that was used to start the
			// object.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		} finally {
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_FILE_QUERY_TYPE']/field[@name='SDK_FILE_QUERY_ANALYSE_OBJECT']"
	[Register ("SDK_FILE_QUERY_ANALYSE_OBJECT")]
	public const int SdkFileQueryAnalyseObject = (int) 8;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_FILE_QUERY_TYPE']/field[@name='SDK_FILE_QUERY_ANATOMY_TEMP_DETECT']"
	[Register ("SDK_FILE_QUERY_ANATOMY_TEMP_DETECT")]
	public const int SdkFileQueryAnatomyTempDetect = (int) 18;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_FILE_QUERY_TYPE']/field[@name='SDK_FILE_QUERY_ATM']"
	[Register ("SDK_FILE_QUERY_ATM")]
	public const int SdkFileQueryAtm = (int) 1;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_FILE_QUERY_TYPE']/field[@name='SDK_FILE_QUERY_ATMTXN']"
	[Register ("SDK_FILE_QUERY_ATMTXN")]
	public const int SdkFileQueryAtmtxn = (int) 2;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_FILE_QUERY_TYPE']/field[@name='SDK_FILE_QUERY_BOAT_SEARCH']"
	[Register ("SDK_FILE_QUERY_BOAT_SEARCH")]
	public const int SdkFileQueryBoatSearch = (int) 31;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_FILE_QUERY_TYPE']/field[@name='SDK_FILE_QUERY_BREAK_RULE_BUILDING_SEARCH']"
	[Register ("SDK_FILE_QUERY_BREAK_RULE_BUILDING_SEARCH")]
	public const int SdkFileQueryBreakRuleBuildingSearch = (int) 30;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_FILE_QUERY_TYPE']/field[@name='SDK_FILE_QUERY_CLASSROOM_BEHAVIOR']"
	[Register ("SDK_FILE_QUERY_CLASSROOM_BEHAVIOR")]
	public const int SdkFileQueryClassroomBehavior = (int) 35;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_FILE_QUERY_TYPE']/field[@name='SDK_FILE_QUERY_DOORCONTROL_RECORD']"
	[Register ("SDK_FILE_QUERY_DOORCONTROL_RECORD")]
	public const int SdkFileQueryDoorcontrolRecord = (int) 13;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_FILE_QUERY_TYPE']/field[@name='SDK_FILE_QUERY_EXAM']"
	[Register ("SDK_FILE_QUERY_EXAM")]
	public const int SdkFileQueryExam = (int) 33;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_FILE_QUERY_TYPE']/field[@name='SDK_FILE_QUERY_FACE']"
	[Register ("SDK_FILE_QUERY_FACE")]
	public const int SdkFileQueryFace = (int) 3;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_FILE_QUERY_TYPE']/field[@name='SDK_FILE_QUERY_FACEBODY_ANALYSE']"
	[Register ("SDK_FILE_QUERY_FACEBODY_ANALYSE")]
	public const int SdkFileQueryFacebodyAnalyse = (int) 15;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_FILE_QUERY_TYPE']/field[@name='SDK_FILE_QUERY_FACEBODY_DETECT']"
	[Register ("SDK_FILE_QUERY_FACEBODY_DETECT")]
	public const int SdkFileQueryFacebodyDetect = (int) 14;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_FILE_QUERY_TYPE']/field[@name='SDK_FILE_QUERY_FACE_DETECTION']"
	[Register ("SDK_FILE_QUERY_FACE_DETECTION")]
	public const int SdkFileQueryFaceDetection = (int) 6;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_FILE_QUERY_TYPE']/field[@name='SDK_FILE_QUERY_FILE']"
	[Register ("SDK_FILE_QUERY_FILE")]
	public const int SdkFileQueryFile = (int) 4;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_FILE_QUERY_TYPE']/field[@name='SDK_FILE_QUERY_FILE_EX']"
	[Register ("SDK_FILE_QUERY_FILE_EX")]
	public const int SdkFileQueryFileEx = (int) 16;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_FILE_QUERY_TYPE']/field[@name='SDK_FILE_QUERY_FIRE_CONTROL_MONITOR']"
	[Register ("SDK_FILE_QUERY_FIRE_CONTROL_MONITOR")]
	public const int SdkFileQueryFireControlMonitor = (int) 21;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_FILE_QUERY_TYPE']/field[@name='SDK_FILE_QUERY_FIRE_LANE_DETECTION']"
	[Register ("SDK_FILE_QUERY_FIRE_LANE_DETECTION")]
	public const int SdkFileQueryFireLaneDetection = (int) 22;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_FILE_QUERY_TYPE']/field[@name='SDK_FILE_QUERY_HUMAN_TRAIT']"
	[Register ("SDK_FILE_QUERY_HUMAN_TRAIT")]
	public const int SdkFileQueryHumanTrait = (int) 11;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_FILE_QUERY_TYPE']/field[@name='SDK_FILE_QUERY_ILLEGAL_TRAFFIC']"
	[Register ("SDK_FILE_QUERY_ILLEGAL_TRAFFIC")]
	public const int SdkFileQueryIllegalTraffic = (int) 19;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_FILE_QUERY_TYPE']/field[@name='SDK_FILE_QUERY_INTELLIGENT_CITY_MANAGER']"
	[Register ("SDK_FILE_QUERY_INTELLIGENT_CITY_MANAGER")]
	public const int SdkFileQueryIntelligentCityManager = (int) 25;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_FILE_QUERY_TYPE']/field[@name='SDK_FILE_QUERY_IVS_EVENT']"
	[Register ("SDK_FILE_QUERY_IVS_EVENT")]
	public const int SdkFileQueryIvsEvent = (int) 7;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_FILE_QUERY_TYPE']/field[@name='SDK_FILE_QUERY_MOBILE_ENFORCE']"
	[Register ("SDK_FILE_QUERY_MOBILE_ENFORCE")]
	public const int SdkFileQueryMobileEnforce = (int) 27;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_FILE_QUERY_TYPE']/field[@name='SDK_FILE_QUERY_MPT_RECORD_FILE']"
	[Register ("SDK_FILE_QUERY_MPT_RECORD_FILE")]
	public const int SdkFileQueryMptRecordFile = (int) 9;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_FILE_QUERY_TYPE']/field[@name='SDK_FILE_QUERY_NONMOTOR']"
	[Register ("SDK_FILE_QUERY_NONMOTOR")]
	public const int SdkFileQueryNonmotor = (int) 12;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_FILE_QUERY_TYPE']/field[@name='SDK_FILE_QUERY_NONMOTOR_ENTRYING']"
	[Register ("SDK_FILE_QUERY_NONMOTOR_ENTRYING")]
	public const int SdkFileQueryNonmotorEntrying = (int) 23;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_FILE_QUERY_TYPE']/field[@name='SDK_FILE_QUERY_POLICEID']"
	[Register ("SDK_FILE_QUERY_POLICEID")]
	public const int SdkFileQueryPoliceid = (int) 34;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_FILE_QUERY_TYPE']/field[@name='SDK_FILE_QUERY_RADAR_REGION_DETECTION']"
	[Register ("SDK_FILE_QUERY_RADAR_REGION_DETECTION")]
	public const int SdkFileQueryRadarRegionDetection = (int) 32;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_FILE_QUERY_TYPE']/field[@name='SDK_FILE_QUERY_SMART_KITCHEN_CLOTHES_DETECTION']"
	[Register ("SDK_FILE_QUERY_SMART_KITCHEN_CLOTHES_DETECTION")]
	public const int SdkFileQuerySmartKitchenClothesDetection = (int) 28;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_FILE_QUERY_TYPE']/field[@name='SDK_FILE_QUERY_SMD_RECORD_FILE']"
	[Register ("SDK_FILE_QUERY_SMD_RECORD_FILE")]
	public const int SdkFileQuerySmdRecordFile = (int) 26;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_FILE_QUERY_TYPE']/field[@name='SDK_FILE_QUERY_SMOKE_FIRE']"
	[Register ("SDK_FILE_QUERY_SMOKE_FIRE")]
	public const int SdkFileQuerySmokeFire = (int) 20;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_FILE_QUERY_TYPE']/field[@name='SDK_FILE_QUERY_SNAPSHOT_WITH_MARK']"
	[Register ("SDK_FILE_QUERY_SNAPSHOT_WITH_MARK")]
	public const int SdkFileQuerySnapshotWithMark = (int) 17;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_FILE_QUERY_TYPE']/field[@name='SDK_FILE_QUERY_TRAFFICCAR']"
	[Register ("SDK_FILE_QUERY_TRAFFICCAR")]
	public const int SdkFileQueryTrafficcar = (int) 0;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_FILE_QUERY_TYPE']/field[@name='SDK_FILE_QUERY_TRAFFICCAR_EX']"
	[Register ("SDK_FILE_QUERY_TRAFFICCAR_EX")]
	public const int SdkFileQueryTrafficcarEx = (int) 5;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_FILE_QUERY_TYPE']/field[@name='SDK_FILE_QUERY_VEHICLE_TRIGGER_MODE']"
	[Register ("SDK_FILE_QUERY_VEHICLE_TRIGGER_MODE")]
	public const int SdkFileQueryVehicleTriggerMode = (int) 36;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_FILE_QUERY_TYPE']/field[@name='SDK_FILE_QUERY_WATER_CONSERVANCY_SEARCH']"
	[Register ("SDK_FILE_QUERY_WATER_CONSERVANCY_SEARCH")]
	public const int SdkFileQueryWaterConservancySearch = (int) 29;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_FILE_QUERY_TYPE']/field[@name='SDK_FILE_QUERY_WORK_CLOTHES_DETECTION']"
	[Register ("SDK_FILE_QUERY_WORK_CLOTHES_DETECTION")]
	public const int SdkFileQueryWorkClothesDetection = (int) 24;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_FILE_QUERY_TYPE']/field[@name='SDK_FILE_QUERY_XRAY_DETECTION']"
	[Register ("SDK_FILE_QUERY_XRAY_DETECTION")]
	public const int SdkFileQueryXrayDetection = (int) 10;
}
