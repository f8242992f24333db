/*
 * Publishes the operation-type codes of the Java class NET_EM_CFG_OPERATE_TYPE as C# int
 * constants, each tied by Register to the Java static field of the same name. The values are
 * sparse and grouped by name prefix: the title and OSD names sit at 1000–1005, ENCODE_* at
 * 1100–1108, AUDIOIN/AUDIOOUT at 1200–1203 and VIDEOIN_* between 1300 and 1328, while the rest run
 * from 0 up to 12200. No two constants share a value, and 0 (SNAP_MODE) is a real member rather
 * than an unknown marker. The other members are peer wiring: a static member table feeds the class
 * handle and threshold properties, and two constructors wrap or create a Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK;

/// <summary>
/// DoNotGenerateAcw=true tells the build that the Java class already exists in the bound library,
/// so no Android Callable Wrapper is emitted for it. The string is the JNI name with slashes and
/// must match the Java class exactly; a mismatch only shows up at run time, when lookups through
/// _members fail.
/// </summary>
[global::Android.Runtime.Register ("com/company/NetSDK/NET_EM_CFG_OPERATE_TYPE", DoNotGenerateAcw=true)]
public class NET_EM_CFG_OPERATE_TYPE : global::Java.Lang.Object, global::Java.IO.ISerializable {

	/// <summary>
	/// _members is the one static table that every accessor and constructor here goes through.
	/// XAPeerMembers pairs the JNI class name with this managed type, and the second argument must
	/// stay typeof(NET_EM_CFG_OPERATE_TYPE) rather than GetType(), because the table describes the
	/// declaring binding class and not whatever subclass happens to be constructed. Being static
	/// and readonly, it is built once per type and shared by all instances.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_EM_CFG_OPERATE_TYPE", typeof (NET_EM_CFG_OPERATE_TYPE));

	/// <summary>
	/// The new modifier hides any inherited class_ref, so code in this assembly that names this
	/// binding gets the handle of NET_EM_CFG_OPERATE_TYPE's own Java class. Being internal, it is
	/// not visible outside the assembly.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			// The handle is read through _members on each call rather than stored in a field of
			// this class, so there is one owner of the class reference. Callers must not release
			// it, since it belongs to the peer type held in _members.
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Both browsability attributes only hide this override from the debugger's variable view and
	/// from editor completion; they change nothing at run time.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		// Returns the shared static table, the same object for every instance. Overriding it lets
		// the members inherited from Java.Lang.Object, which look up fields and methods through
		// JniPeerMembers, resolve them against this Java class rather than java.lang.Object.
		get { return _members; }
	}

	/// <summary>
	/// ThresholdClass and ThresholdType together tell Java.Lang.Object which Java class this
	/// binding stands for. When an instance's runtime type differs from ThresholdType, as for a
	/// managed subclass, calls made through the binding are dispatched non-virtually against
	/// ThresholdClass, so the Java implementation runs instead of looping back into a managed
	/// override. For example, for a subclass MySub, GetType() is MySub, which is not equal to
	/// ThresholdType, so the non-virtual path is taken; for a plain instance the two are equal and
	/// ordinary virtual calls are used.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		// Returns the same class handle as class_ref. The two must stay in step, because a
		// mismatch would send non-virtual calls to the wrong Java class.
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	/// <summary>
	/// Pairs with ThresholdClass to name the binding's own managed type.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		// ManagedPeerType is the typeof(NET_EM_CFG_OPERATE_TYPE) passed to XAPeerMembers above.
		// For an instance of a derived class this still names the binding type, which is what
		// makes the comparison with GetType() come out unequal.
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Activation constructor: the runtime calls it when a Java reference to this class reaches
	/// managed code and needs a wrapper. javaReference is the JNI handle, and transfer says whether
	/// this object takes ownership of that reference (for example TransferLocalRef) or leaves it
	/// with the caller (DoNotTransfer). Derived classes need a constructor with this signature too,
	/// or the runtime cannot wrap Java instances of them.
	/// </summary>
	protected NET_EM_CFG_OPERATE_TYPE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// Register ties the public constructor to the Java no-argument constructor, whose JNI
	/// signature "()V" means no parameters and a void return. The empty third argument, the
	/// connector, reflects that nothing on the Java side calls back into a managed override of a
	/// constructor. The base call on the next line starts the object with no Java peer
	/// (IntPtr.Zero, with nothing to transfer), so the body has to create one.
	/// </summary>
	[Register (".ctor", "()V", "")]
	public unsafe NET_EM_CFG_OPERATE_TYPE () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// Handle is non-zero only if something bound this object before the body ran, for instance
		// when Java itself constructed a subclass instance and the runtime is now building its
		// managed peer. Returning then keeps that binding and avoids creating a second Java object
		// that would overwrite the first handle. For a plain new NET_EM_CFG_OPERATE_TYPE() the
		// handle is still IntPtr.Zero here, so creation goes ahead.
		if (Handle != IntPtr.Zero)
			return;

		// StartCreateInstance is given the runtime type rather than the declaring type, so a
		// managed subclass gets a Java object of its own Java class, while this class itself gets
		// one built from the "()V" constructor. The null argument pointer matches the empty
		// signature; passing arguments would need a different signature string and a matching Java
		// constructor.
		var __o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
		// SetHandle binds the returned reference to this managed object. With TransferLocalRef the
		// object takes over the local reference and keeps its own longer-lived one, so __o is not
		// valid after this line. The binding has to happen here, between start and finish, so that
		// Handle is already set when construction completes and any callback during it can find
		// this managed peer.
		SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
		// FinishCreateInstance completes any constructor call that StartCreateInstance deferred,
		// working on the now-bound object. Leaving it out could leave a subclass's Java object
		// allocated but never initialised, and reordering it before SetHandle would run it against
		// an object with no handle.
		_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_CFG_OPERATE_TYPE']/field[@name='NET_EM_CFG_ACCESS_POINT']"
	[Register ("NET_EM_CFG_ACCESS_POINT")]
	public const int NetEmCfgAccessPoint = (int) 1600;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_CFG_OPERATE_TYPE']/field[@name='NET_EM_CFG_ACUPICK_MODE']"
	[Register ("NET_EM_CFG_ACUPICK_MODE")]
	public const int NetEmCfgAcupickMode = (int) 89;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_CFG_OPERATE_TYPE']/field[@name='NET_EM_CFG_ALARM_SOUND']"
	[Register ("NET_EM_CFG_ALARM_SOUND")]
	public const int NetEmCfgAlarmSound = (int) 1500;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_CFG_OPERATE_TYPE']/field[@name='NET_EM_CFG_ARMSCHEDULE']"
	[Register ("NET_EM_CFG_ARMSCHEDULE")]
	public const int NetEmCfgArmschedule = (int) 2600;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_CFG_OPERATE_TYPE']/field[@name='NET_EM_CFG_AUDIOIN_DENOISE']"
	[Register ("NET_EM_CFG_AUDIOIN_DENOISE")]
	public const int NetEmCfgAudioinDenoise = (int) 1201;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_CFG_OPERATE_TYPE']/field[@name='NET_EM_CFG_AUDIOIN_SOURCE']"
	[Register ("NET_EM_CFG_AUDIOIN_SOURCE")]
	public const int NetEmCfgAudioinSource = (int) 1200;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_CFG_OPERATE_TYPE']/field[@name='NET_EM_CFG_AUDIOIN_VOLUME']"
	[Register ("NET_EM_CFG_AUDIOIN_VOLUME")]
	public const int NetEmCfgAudioinVolume = (int) 1202;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_CFG_OPERATE_TYPE']/field[@name='NET_EM_CFG_AUDIOOUT_VOLUME']"
	[Register ("NET_EM_CFG_AUDIOOUT_VOLUME")]
	public const int NetEmCfgAudiooutVolume = (int) 1203;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_CFG_OPERATE_TYPE']/field[@name='NET_EM_CFG_AUTOSCAN']"
	[Register ("NET_EM_CFG_AUTOSCAN")]
	public const int NetEmCfgAutoscan = (int) 7002;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_CFG_OPERATE_TYPE']/field[@name='NET_EM_CFG_BURNING_CHECK']"
	[Register ("NET_EM_CFG_BURNING_CHECK")]
	public const int NetEmCfgBurningCheck = (int) 11107;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_CFG_OPERATE_TYPE']/field[@name='NET_EM_CFG_CASCADE_LIGHT']"
	[Register ("NET_EM_CFG_CASCADE_LIGHT")]
	public const int NetEmCfgCascadeLight = (int) 8000;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_CFG_OPERATE_TYPE']/field[@name='NET_EM_CFG_CHANNELTITLE']"
	[Register ("NET_EM_CFG_CHANNELTITLE")]
	public const int NetEmCfgChanneltitle = (int) 1000;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_CFG_OPERATE_TYPE']/field[@name='NET_EM_CFG_CLASSROOM_BEHAVIOR']"
	[Register ("NET_EM_CFG_CLASSROOM_BEHAVIOR")]
	public const int NetEmCfgClassroomBehavior = (int) 2120;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_CFG_OPERATE_TYPE']/field[@name='NET_EM_CFG_COAXIAL_ALARMLOCAL']"
	[Register ("NET_EM_CFG_COAXIAL_ALARMLOCAL")]
	public const int NetEmCfgCoaxialAlarmlocal = (int) 1506;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_CFG_OPERATE_TYPE']/field[@name='NET_EM_CFG_COAXIAL_LIGHT']"
	[Register ("NET_EM_CFG_COAXIAL_LIGHT")]
	public const int NetEmCfgCoaxialLight = (int) 6;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_CFG_OPERATE_TYPE']/field[@name='NET_EM_CFG_CUSTOMTITLE']"
	[Register ("NET_EM_CFG_CUSTOMTITLE")]
	public const int NetEmCfgCustomtitle = (int) 1002;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_CFG_OPERATE_TYPE']/field[@name='NET_EM_CFG_CUSTOMTITLETEXTALIGN']"
	[Register ("NET_EM_CFG_CUSTOMTITLETEXTALIGN")]
	public const int NetEmCfgCustomtitletextalign = (int) 1003;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_CFG_OPERATE_TYPE']/field[@name='NET_EM_CFG_DDNS']"
	[Register ("NET_EM_CFG_DDNS")]
	public const int NetEmCfgDdns = (int) 1703;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_CFG_OPERATE_TYPE']/field[@name='NET_EM_CFG_DEBUGINFO_REDIR']"
	[Register ("NET_EM_CFG_DEBUGINFO_REDIR")]
	public const int NetEmCfgDebuginfoRedir = (int) 21;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_CFG_OPERATE_TYPE']/field[@name='NET_EM_CFG_DEV_CAR_COACH']"
	[Register ("NET_EM_CFG_DEV_CAR_COACH")]
	public const int NetEmCfgDevCarCoach = (int) 1;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_CFG_OPERATE_TYPE']/field[@name='NET_EM_CFG_DISABLE_LINKAGE']"
	[Register ("NET_EM_CFG_DISABLE_LINKAGE")]
	public const int NetEmCfgDisableLinkage = (int) 9300;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_CFG_OPERATE_TYPE']/field[@name='NET_EM_CFG_DISABLE_LINKAGE_TIME_SECTION']"
	[Register ("NET_EM_CFG_DISABLE_LINKAGE_TIME_SECTION")]
	public const int NetEmCfgDisableLinkageTimeSection = (int) 9301;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_CFG_OPERATE_TYPE']/field[@name='NET_EM_CFG_DOORBELL_EXTERNALDOORBELL']"
	[Register ("NET_EM_CFG_DOORBELL_EXTERNALDOORBELL")]
	public const int NetEmCfgDoorbellExternaldoorbell = (int) 11000;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_CFG_OPERATE_TYPE']/field[@name='NET_EM_CFG_DOOR_STATE_DETECTION']"
	[Register ("NET_EM_CFG_DOOR_STATE_DETECTION")]
	public const int NetEmCfgDoorStateDetection = (int) 2122;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_CFG_OPERATE_TYPE']/field[@name='NET_EM_CFG_ELEVATOR_ALARM_CONFIG']"
	[Register ("NET_EM_CFG_ELEVATOR_ALARM_CONFIG")]
	public const int NetEmCfgElevatorAlarmConfig = (int) 4026;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_CFG_OPERATE_TYPE']/field[@name='NET_EM_CFG_ELEVATOR_FLOOR_COUNTER']"
	[Register ("NET_EM_CFG_ELEVATOR_FLOOR_COUNTER")]
	public const int NetEmCfgElevatorFloorCounter = (int) 4028;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_CFG_OPERATE_TYPE']/field[@name='NET_EM_CFG_ELEVATOR_FLOOR_OSD']"
	[Register ("NET_EM_CFG_ELEVATOR_FLOOR_OSD")]
	public const int NetEmCfgElevatorFloorOsd = (int) 4027;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_CFG_OPERATE_TYPE']/field[@name='NET_EM_CFG_ENCODE_AUDIO_COMPRESSION']"
	[Register ("NET_EM_CFG_ENCODE_AUDIO_COMPRESSION")]
	public const int NetEmCfgEncodeAudioCompression = (int) 1104;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_CFG_OPERATE_TYPE']/field[@name='NET_EM_CFG_ENCODE_AUDIO_INFO']"
	[Register ("NET_EM_CFG_ENCODE_AUDIO_INFO")]
	public const int NetEmCfgEncodeAudioInfo = (int) 1105;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_CFG_OPERATE_TYPE']/field[@name='NET_EM_CFG_ENCODE_CHANNELTITLE']"
	[Register ("NET_EM_CFG_ENCODE_CHANNELTITLE")]
	public const int NetEmCfgEncodeChanneltitle = (int) 1108;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_CFG_OPERATE_TYPE']/field[@name='NET_EM_CFG_ENCODE_PLAN']"
	[Register ("NET_EM_CFG_ENCODE_PLAN")]
	public const int NetEmCfgEncodePlan = (int) 1400;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_CFG_OPERATE_TYPE']/field[@name='NET_EM_CFG_ENCODE_SNAPTIME']"
	[Register ("NET_EM_CFG_ENCODE_SNAPTIME")]
	public const int NetEmCfgEncodeSnaptime = (int) 1107;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_CFG_OPERATE_TYPE']/field[@name='NET_EM_CFG_ENCODE_SNAP_INFO']"
	[Register ("NET_EM_CFG_ENCODE_SNAP_INFO")]
	public const int NetEmCfgEncodeSnapInfo = (int) 1106;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_CFG_OPERATE_TYPE']/field[@name='NET_EM_CFG_ENCODE_VIDEO']"
	[Register ("NET_EM_CFG_ENCODE_VIDEO")]
	public const int NetEmCfgEncodeVideo = (int) 1100;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_CFG_OPERATE_TYPE']/field[@name='NET_EM_CFG_ENCODE_VIDEO_PACK']"
	[Register ("NET_EM_CFG_ENCODE_VIDEO_PACK")]
	public const int NetEmCfgEncodeVideoPack = (int) 1101;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_CFG_OPERATE_TYPE']/field[@name='NET_EM_CFG_ENCODE_VIDEO_PROFILE']"
	[Register ("NET_EM_CFG_ENCODE_VIDEO_PROFILE")]
	public const int NetEmCfgEncodeVideoProfile = (int) 1103;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_CFG_OPERATE_TYPE']/field[@name='NET_EM_CFG_ENCODE_VIDEO_SVC']"
	[Register ("NET_EM_CFG_ENCODE_VIDEO_SVC")]
	public const int NetEmCfgEncodeVideoSvc = (int) 1102;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_CFG_OPERATE_TYPE']/field[@name='NET_EM_CFG_FACESNAPSHOT']"
	[Register ("NET_EM_CFG_FACESNAPSHOT")]
	public const int NetEmCfgFacesnapshot = (int) 3612;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_CFG_OPERATE_TYPE']/field[@name='NET_EM_CFG_GBMODE']"
	[Register ("NET_EM_CFG_GBMODE")]
	public const int NetEmCfgGbmode = (int) 1021;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_CFG_OPERATE_TYPE']/field[@name='NET_EM_CFG_LE_LENS_MASK']"
	[Register ("NET_EM_CFG_LE_LENS_MASK")]
	public const int NetEmCfgLeLensMask = (int) 8002;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_CFG_OPERATE_TYPE']/field[@name='NET_EM_CFG_LE_SMARTTRACK']"
	[Register ("NET_EM_CFG_LE_SMARTTRACK")]
	public const int NetEmCfgLeSmarttrack = (int) 8001;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_CFG_OPERATE_TYPE']/field[@name='NET_EM_CFG_LLDP_GLOBAL']"
	[Register ("NET_EM_CFG_LLDP_GLOBAL")]
	public const int NetEmCfgLldpGlobal = (int) 55;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_CFG_OPERATE_TYPE']/field[@name='NET_EM_CFG_LOCAL_EXT_ALARM']"
	[Register ("NET_EM_CFG_LOCAL_EXT_ALARM")]
	public const int NetEmCfgLocalExtAlarm = (int) 1501;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_CFG_OPERATE_TYPE']/field[@name='NET_EM_CFG_MEDIA_ENCRYPT']"
	[Register ("NET_EM_CFG_MEDIA_ENCRYPT")]
	public const int NetEmCfgMediaEncrypt = (int) 9;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_CFG_OPERATE_TYPE']/field[@name='NET_EM_CFG_MEDIA_GLOBAL']"
	[Register ("NET_EM_CFG_MEDIA_GLOBAL")]
	public const int NetEmCfgMediaGlobal = (int) 3;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_CFG_OPERATE_TYPE']/field[@name='NET_EM_CFG_MOTION_DETECT']"
	[Register ("NET_EM_CFG_MOTION_DETECT")]
	public const int NetEmCfgMotionDetect = (int) 38;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_CFG_OPERATE_TYPE']/field[@name='NET_EM_CFG_NETAPP_COMMUNICATION_LIST']"
	[Register ("NET_EM_CFG_NETAPP_COMMUNICATION_LIST")]
	public const int NetEmCfgNetappCommunicationList = (int) 1902;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_CFG_OPERATE_TYPE']/field[@name='NET_EM_CFG_NETAPP_WEB']"
	[Register ("NET_EM_CFG_NETAPP_WEB")]
	public const int NetEmCfgNetappWeb = (int) 1903;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_CFG_OPERATE_TYPE']/field[@name='NET_EM_CFG_OSDCOMMINFO']"
	[Register ("NET_EM_CFG_OSDCOMMINFO")]
	public const int NetEmCfgOsdcomminfo = (int) 1004;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_CFG_OPERATE_TYPE']/field[@name='NET_EM_CFG_OSD_PTZZOOM']"
	[Register ("NET_EM_CFG_OSD_PTZZOOM")]
	public const int NetEmCfgOsdPtzzoom = (int) 1005;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_CFG_OPERATE_TYPE']/field[@name='NET_EM_CFG_PASSENGER_FLOW_STAT']"
	[Register ("NET_EM_CFG_PASSENGER_FLOW_STAT")]
	public const int NetEmCfgPassengerFlowStat = (int) 75;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_CFG_OPERATE_TYPE']/field[@name='NET_EM_CFG_PICTURETITLE']"
	[Register ("NET_EM_CFG_PICTURETITLE")]
	public const int NetEmCfgPicturetitle = (int) 1009;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_CFG_OPERATE_TYPE']/field[@name='NET_EM_CFG_RADAR']"
	[Register ("NET_EM_CFG_RADAR")]
	public const int NetEmCfgRadar = (int) 2200;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_CFG_OPERATE_TYPE']/field[@name='NET_EM_CFG_RADIO_REGULATOR']"
	[Register ("NET_EM_CFG_RADIO_REGULATOR")]
	public const int NetEmCfgRadioRegulator = (int) 11102;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_CFG_OPERATE_TYPE']/field[@name='NET_EM_CFG_RECORD_DOWNLOAD_SPEED_ALL']"
	[Register ("NET_EM_CFG_RECORD_DOWNLOAD_SPEED_ALL")]
	public const int NetEmCfgRecordDownloadSpeedAll = (int) 3614;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_CFG_OPERATE_TYPE']/field[@name='NET_EM_CFG_REGISTAR']"
	[Register ("NET_EM_CFG_REGISTAR")]
	public const int NetEmCfgRegistar = (int) 2301;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_CFG_OPERATE_TYPE']/field[@name='NET_EM_CFG_RELAY_STATE']"
	[Register ("NET_EM_CFG_RELAY_STATE")]
	public const int NetEmCfgRelayState = (int) 4012;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_CFG_OPERATE_TYPE']/field[@name='NET_EM_CFG_REMOTE_ALARM_BELL']"
	[Register ("NET_EM_CFG_REMOTE_ALARM_BELL")]
	public const int NetEmCfgRemoteAlarmBell = (int) 1502;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_CFG_OPERATE_TYPE']/field[@name='NET_EM_CFG_REMOTE_LLDP_GLOBAL']"
	[Register ("NET_EM_CFG_REMOTE_LLDP_GLOBAL")]
	public const int NetEmCfgRemoteLldpGlobal = (int) 83;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_CFG_OPERATE_TYPE']/field[@name='NET_EM_CFG_RTMP']"
	[Register ("NET_EM_CFG_RTMP")]
	public const int NetEmCfgRtmp = (int) 17;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_CFG_OPERATE_TYPE']/field[@name='NET_EM_CFG_SCADA_CONTROLLER_SITE']"
	[Register ("NET_EM_CFG_SCADA_CONTROLLER_SITE")]
	public const int NetEmCfgScadaControllerSite = (int) 1802;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_CFG_OPERATE_TYPE']/field[@name='NET_EM_CFG_SIP']"
	[Register ("NET_EM_CFG_SIP")]
	public const int NetEmCfgSip = (int) 2302;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_CFG_OPERATE_TYPE']/field[@name='NET_EM_CFG_SLEEPING_CONTROL']"
	[Register ("NET_EM_CFG_SLEEPING_CONTROL")]
	public const int NetEmCfgSleepingControl = (int) 74;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_CFG_OPERATE_TYPE']/field[@name='NET_EM_CFG_SMART_MOTION_DETECT']"
	[Register ("NET_EM_CFG_SMART_MOTION_DETECT")]
	public const int NetEmCfgSmartMotionDetect = (int) 2109;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_CFG_OPERATE_TYPE']/field[@name='NET_EM_CFG_SNAP_MODE']"
	[Register ("NET_EM_CFG_SNAP_MODE")]
	public const int NetEmCfgSnapMode = (int) 0;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_CFG_OPERATE_TYPE']/field[@name='NET_EM_CFG_TELESCOPE_OPTIONS']"
	[Register ("NET_EM_CFG_TELESCOPE_OPTIONS")]
	public const int NetEmCfgTelescopeOptions = (int) 11104;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_CFG_OPERATE_TYPE']/field[@name='NET_EM_CFG_TIMETITLE']"
	[Register ("NET_EM_CFG_TIMETITLE")]
	public const int NetEmCfgTimetitle = (int) 1001;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_CFG_OPERATE_TYPE']/field[@name='NET_EM_CFG_TRAFFICSTROBE']"
	[Register ("NET_EM_CFG_TRAFFICSTROBE")]
	public const int NetEmCfgTrafficstrobe = (int) 9100;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_CFG_OPERATE_TYPE']/field[@name='NET_EM_CFG_TRAPPED_IN_LIFT_DETECTION']"
	[Register ("NET_EM_CFG_TRAPPED_IN_LIFT_DETECTION")]
	public const int NetEmCfgTrappedInLiftDetection = (int) 2124;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_CFG_OPERATE_TYPE']/field[@name='NET_EM_CFG_USER_DEF_TITLE']"
	[Register ("NET_EM_CFG_USER_DEF_TITLE")]
	public const int NetEmCfgUserDefTitle = (int) 1018;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_CFG_OPERATE_TYPE']/field[@name='NET_EM_CFG_VIDEOIN_3D_DENOISE']"
	[Register ("NET_EM_CFG_VIDEOIN_3D_DENOISE")]
	public const int NetEmCfgVideoin3dDenoise = (int) 1320;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_CFG_OPERATE_TYPE']/field[@name='NET_EM_CFG_VIDEOIN_ALARM_LIGHTING']"
	[Register ("NET_EM_CFG_VIDEOIN_ALARM_LIGHTING")]
	public const int NetEmCfgVideoinAlarmLighting = (int) 1325;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_CFG_OPERATE_TYPE']/field[@name='NET_EM_CFG_VIDEOIN_ANTI_FILL_LIGHT_OVER_EXPOSURE']"
	[Register ("NET_EM_CFG_VIDEOIN_ANTI_FILL_LIGHT_OVER_EXPOSURE")]
	public const int NetEmCfgVideoinAntiFillLightOverExposure = (int) 1328;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_CFG_OPERATE_TYPE']/field[@name='NET_EM_CFG_VIDEOIN_BACKLIGHT']"
	[Register ("NET_EM_CFG_VIDEOIN_BACKLIGHT")]
	public const int NetEmCfgVideoinBacklight = (int) 1309;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_CFG_OPERATE_TYPE']/field[@name='NET_EM_CFG_VIDEOIN_COLOR']"
	[Register ("NET_EM_CFG_VIDEOIN_COLOR")]
	public const int NetEmCfgVideoinColor = (int) 1301;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_CFG_OPERATE_TYPE']/field[@name='NET_EM_CFG_VIDEOIN_COMM_DENOISE']"
	[Register ("NET_EM_CFG_VIDEOIN_COMM_DENOISE")]
	public const int NetEmCfgVideoinCommDenoise = (int) 1319;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_CFG_OPERATE_TYPE']/field[@name='NET_EM_CFG_VIDEOIN_DAYNIGHT']"
	[Register ("NET_EM_CFG_VIDEOIN_DAYNIGHT")]
	public const int NetEmCfgVideoinDaynight = (int) 1316;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_CFG_OPERATE_TYPE']/field[@name='NET_EM_CFG_VIDEOIN_DAYNIGHT_ICR']"
	[Register ("NET_EM_CFG_VIDEOIN_DAYNIGHT_ICR")]
	public const int NetEmCfgVideoinDaynightIcr = (int) 1317;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_CFG_OPERATE_TYPE']/field[@name='NET_EM_CFG_VIDEOIN_DEFOG']"
	[Register ("NET_EM_CFG_VIDEOIN_DEFOG")]
	public const int NetEmCfgVideoinDefog = (int) 1312;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_CFG_OPERATE_TYPE']/field[@name='NET_EM_CFG_VIDEOIN_EXPOSURE_NORMAL']"
	[Register ("NET_EM_CFG_VIDEOIN_EXPOSURE_NORMAL")]
	public const int NetEmCfgVideoinExposureNormal = (int) 1306;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_CFG_OPERATE_TYPE']/field[@name='NET_EM_CFG_VIDEOIN_EXPOSURE_OTHER']"
	[Register ("NET_EM_CFG_VIDEOIN_EXPOSURE_OTHER")]
	public const int NetEmCfgVideoinExposureOther = (int) 1307;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_CFG_OPERATE_TYPE']/field[@name='NET_EM_CFG_VIDEOIN_EXPOSURE_SHUTTER']"
	[Register ("NET_EM_CFG_VIDEOIN_EXPOSURE_SHUTTER")]
	public const int NetEmCfgVideoinExposureShutter = (int) 1308;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_CFG_OPERATE_TYPE']/field[@name='NET_EM_CFG_VIDEOIN_FACE_AUTOEXPOSURE']"
	[Register ("NET_EM_CFG_VIDEOIN_FACE_AUTOEXPOSURE")]
	public const int NetEmCfgVideoinFaceAutoexposure = (int) 1326;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_CFG_OPERATE_TYPE']/field[@name='NET_EM_CFG_VIDEOIN_FOCUSMODE']"
	[Register ("NET_EM_CFG_VIDEOIN_FOCUSMODE")]
	public const int NetEmCfgVideoinFocusmode = (int) 1313;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_CFG_OPERATE_TYPE']/field[@name='NET_EM_CFG_VIDEOIN_FOCUSVALUE']"
	[Register ("NET_EM_CFG_VIDEOIN_FOCUSVALUE")]
	public const int NetEmCfgVideoinFocusvalue = (int) 1314;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_CFG_OPERATE_TYPE']/field[@name='NET_EM_CFG_VIDEOIN_IMAGEENHANCEMENT']"
	[Register ("NET_EM_CFG_VIDEOIN_IMAGEENHANCEMENT")]
	public const int NetEmCfgVideoinImageenhancement = (int) 1305;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_CFG_OPERATE_TYPE']/field[@name='NET_EM_CFG_VIDEOIN_IMAGE_OPT']"
	[Register ("NET_EM_CFG_VIDEOIN_IMAGE_OPT")]
	public const int NetEmCfgVideoinImageOpt = (int) 1302;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_CFG_OPERATE_TYPE']/field[@name='NET_EM_CFG_VIDEOIN_INTENSITY']"
	[Register ("NET_EM_CFG_VIDEOIN_INTENSITY")]
	public const int NetEmCfgVideoinIntensity = (int) 1310;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_CFG_OPERATE_TYPE']/field[@name='NET_EM_CFG_VIDEOIN_IRISAUTO']"
	[Register ("NET_EM_CFG_VIDEOIN_IRISAUTO")]
	public const int NetEmCfgVideoinIrisauto = (int) 1304;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_CFG_OPERATE_TYPE']/field[@name='NET_EM_CFG_VIDEOIN_LIGHTING']"
	[Register ("NET_EM_CFG_VIDEOIN_LIGHTING")]
	public const int NetEmCfgVideoinLighting = (int) 1311;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_CFG_OPERATE_TYPE']/field[@name='NET_EM_CFG_VIDEOIN_LIGHTING_SCHEME']"
	[Register ("NET_EM_CFG_VIDEOIN_LIGHTING_SCHEME")]
	public const int NetEmCfgVideoinLightingScheme = (int) 1324;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_CFG_OPERATE_TYPE']/field[@name='NET_EM_CFG_VIDEOIN_SHARPNESS']"
	[Register ("NET_EM_CFG_VIDEOIN_SHARPNESS")]
	public const int NetEmCfgVideoinSharpness = (int) 1318;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_CFG_OPERATE_TYPE']/field[@name='NET_EM_CFG_VIDEOIN_STABLE']"
	[Register ("NET_EM_CFG_VIDEOIN_STABLE")]
	public const int NetEmCfgVideoinStable = (int) 1303;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_CFG_OPERATE_TYPE']/field[@name='NET_EM_CFG_VIDEOIN_SWITCHMODE']"
	[Register ("NET_EM_CFG_VIDEOIN_SWITCHMODE")]
	public const int NetEmCfgVideoinSwitchmode = (int) 1300;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_CFG_OPERATE_TYPE']/field[@name='NET_EM_CFG_VIDEOIN_WHITEBALANCE']"
	[Register ("NET_EM_CFG_VIDEOIN_WHITEBALANCE")]
	public const int NetEmCfgVideoinWhitebalance = (int) 1315;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_CFG_OPERATE_TYPE']/field[@name='NET_EM_CFG_VIDEOSTANDARD']"
	[Register ("NET_EM_CFG_VIDEOSTANDARD")]
	public const int NetEmCfgVideostandard = (int) 11;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_CFG_OPERATE_TYPE']/field[@name='NET_EM_CFG_VIDEO_IN_MODE']"
	[Register ("NET_EM_CFG_VIDEO_IN_MODE")]
	public const int NetEmCfgVideoInMode = (int) 1327;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_CFG_OPERATE_TYPE']/field[@name='NET_EM_CFG_VSP_GAVI']"
	[Register ("NET_EM_CFG_VSP_GAVI")]
	public const int NetEmCfgVspGavi = (int) 9003;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_CFG_OPERATE_TYPE']/field[@name='NET_EM_CFG_VSP_GAYS_SERVER']"
	[Register ("NET_EM_CFG_VSP_GAYS_SERVER")]
	public const int NetEmCfgVspGaysServer = (int) 9001;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_CFG_OPERATE_TYPE']/field[@name='NET_EM_CFG_VSP_ONVIF']"
	[Register ("NET_EM_CFG_VSP_ONVIF")]
	public const int NetEmCfgVspOnvif = (int) 9004;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_CFG_OPERATE_TYPE']/field[@name='NET_EM_CFG_VSP_PAAS']"
	[Register ("NET_EM_CFG_VSP_PAAS")]
	public const int NetEmCfgVspPaas = (int) 9000;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_CFG_OPERATE_TYPE']/field[@name='NET_EM_CFG_WIFI_INSTALL_PARAM']"
	[Register ("NET_EM_CFG_WIFI_INSTALL_PARAM")]
	public const int NetEmCfgWifiInstallParam = (int) 12200;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_CFG_OPERATE_TYPE']/field[@name='NET_EM_CFG_WORK_MODE']"
	[Register ("NET_EM_CFG_WORK_MODE")]
	public const int NetEmCfgWorkMode = (int) 4017;
}
