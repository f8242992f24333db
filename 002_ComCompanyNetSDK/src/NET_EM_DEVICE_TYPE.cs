/*
 * Lists the Java class's device type codes as C# integer constants and binds a managed peer to
 * that Java class. There are 57 codes, declared in alphabetical order of their names. Their values
 * cover every integer from 0 to 56 exactly once, with unknown at 0. The static _members table
 * locates the Java class for class_ref, the threshold properties and the parameterless
 * constructor, which creates a matching Java object.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Com.Company.NetSDK
{
    /// <summary>
    /// Interface to Java class: 'com.company.NetSDK.NET_EM_DEVICE_TYPE'
    /// 设备类型
    /// </summary>
    /// <java-name>
    /// com/company/NetSDK/NET_EM_DEVICE_TYPE
    /// </java-name>
    [global::Android.Runtime.Register("com/company/NetSDK/NET_EM_DEVICE_TYPE", DoNotGenerateAcw = true)]
    public class NET_EM_DEVICE_TYPE : global::Java.Lang.Object, global::Java.IO.ISerializable
    {
        /// <summary>
        /// Returns the JNI handle of the bound Java class, as held by the shared _members table.
        /// </summary>
        internal new static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Called when an existing Java object must be wrapped. The transfer argument states
        /// whether the wrapper takes over the reference or leaves it with the caller.
        /// </summary>
        protected NET_EM_DEVICE_TYPE(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }


        /// <summary>
        /// Together with ThresholdType, tells the base binding code which Java class and which
        /// managed type this wrapper was generated for.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }


        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// The constants are declared by name, so neighbouring lines do not hold neighbouring
        /// values: this one is 27 while the next is 47. To map a code to its name, compare against
        /// each constant rather than relying on position.
        /// </summary>
        [global::Android.Runtime.Register("NET_EM_DEVICE_A")]
        public const int NetEmDeviceA = 27;
        [global::Android.Runtime.Register("NET_EM_DEVICE_AIRCRAFT")]
        public const int NetEmDeviceAircraft = 47;
        [global::Android.Runtime.Register("NET_EM_DEVICE_ARC")]
        public const int NetEmDeviceArc = 28;
        [global::Android.Runtime.Register("NET_EM_DEVICE_ARM")]
        public const int NetEmDeviceArm = 42;
        [global::Android.Runtime.Register("NET_EM_DEVICE_ASM")]
        public const int NetEmDeviceAsm = 43;
        [global::Android.Runtime.Register("NET_EM_DEVICE_ATM")]
        public const int NetEmDeviceAtm = 40;
        [global::Android.Runtime.Register("NET_EM_DEVICE_BSC")]
        public const int NetEmDeviceBsc = 30;
        [global::Android.Runtime.Register("NET_EM_DEVICE_BSR")]
        public const int NetEmDeviceBsr = 31;
        /// <summary>
        /// Camera is 1 and dome is 2, the lowest codes after unknown. The listed values are
        /// contiguous, so 0 &lt;= code &amp;&amp; code &lt;= 56 tells whether a code is defined
        /// here.
        /// </summary>
        [global::Android.Runtime.Register("NET_EM_DEVICE_CAMERA")]
        public const int NetEmDeviceCamera = 1;
        [global::Android.Runtime.Register("NET_EM_DEVICE_CE")]
        public const int NetEmDeviceCe = 38;
        [global::Android.Runtime.Register("NET_EM_DEVICE_DOME")]
        public const int NetEmDeviceDome = 2;
        [global::Android.Runtime.Register("NET_EM_DEVICE_DSCON")]
        public const int NetEmDeviceDscon = 23;
        [global::Android.Runtime.Register("NET_EM_DEVICE_DVR")]
        public const int NetEmDeviceDvr = 10;
        [global::Android.Runtime.Register("NET_EM_DEVICE_EVS")]
        public const int NetEmDeviceEvs = 25;
        [global::Android.Runtime.Register("NET_EM_DEVICE_HCVR")]
        public const int NetEmDeviceHcvr = 12;
        [global::Android.Runtime.Register("NET_EM_DEVICE_HDVR")]
        public const int NetEmDeviceHdvr = 11;
        [global::Android.Runtime.Register("NET_EM_DEVICE_IPC")]
        public const int NetEmDeviceIpc = 4;
        [global::Android.Runtime.Register("NET_EM_DEVICE_ITC")]
        public const int NetEmDeviceItc = 8;
        [global::Android.Runtime.Register("NET_EM_DEVICE_ITSE")]
        public const int NetEmDeviceItse = 7;
        [global::Android.Runtime.Register("NET_EM_DEVICE_IVS")]
        public const int NetEmDeviceIvs = 20;
        /// <summary>
        /// 56 is the highest value in the list, so a code above it is not one of these constants.
        /// </summary>
        [global::Android.Runtime.Register("NET_EM_DEVICE_IVSS")]
        public const int NetEmDeviceIvss = 56;
        [global::Android.Runtime.Register("NET_EM_DEVICE_KVM_IN")]
        public const int NetEmDeviceKvmIn = 54;
        [global::Android.Runtime.Register("NET_EM_DEVICE_KVM_OUT")]
        public const int NetEmDeviceKvmOut = 55;
        [global::Android.Runtime.Register("NET_EM_DEVICE_M")]
        public const int NetEmDeviceM = 19;
        [global::Android.Runtime.Register("NET_EM_DEVICE_MATRIX")]
        public const int NetEmDeviceMatrix = 3;
        [global::Android.Runtime.Register("NET_EM_DEVICE_MGATEWAY")]
        public const int NetEmDeviceMgateway = 32;
        [global::Android.Runtime.Register("NET_EM_DEVICE_MPT")]
        public const int NetEmDeviceMpt = 39;
        [global::Android.Runtime.Register("NET_EM_DEVICE_NVD")]
        public const int NetEmDeviceNvd = 15;
        [global::Android.Runtime.Register("NET_EM_DEVICE_NVR")]
        public const int NetEmDeviceNvr = 13;
        [global::Android.Runtime.Register("NET_EM_DEVICE_NVS")]
        public const int NetEmDeviceNvs = 5;
        [global::Android.Runtime.Register("NET_EM_DEVICE_PC")]
        public const int NetEmDevicePc = 24;
        [global::Android.Runtime.Register("NET_EM_DEVICE_PCNVR")]
        public const int NetEmDevicePcnvr = 14;
        /// <summary>
        /// The radar codes are 51, 53 and 52. Name order puts the camera variant, 53, ahead of the
        /// PTZ variant, 52.
        /// </summary>
        [global::Android.Runtime.Register("NET_EM_DEVICE_RADAR")]
        public const int NetEmDeviceRadar = 51;
        [global::Android.Runtime.Register("NET_EM_DEVICE_RADAR_CAM")]
        public const int NetEmDeviceRadarCam = 53;
        [global::Android.Runtime.Register("NET_EM_DEVICE_RADAR_PTZ")]
        public const int NetEmDeviceRadarPtz = 52;
        [global::Android.Runtime.Register("NET_EM_DEVICE_SD")]
        public const int NetEmDeviceSd = 6;
        [global::Android.Runtime.Register("NET_EM_DEVICE_SDHNI")]
        public const int NetEmDeviceSdhni = 29;
        [global::Android.Runtime.Register("NET_EM_DEVICE_SHG")]
        public const int NetEmDeviceShg = 41;
        [global::Android.Runtime.Register("NET_EM_DEVICE_SNVD")]
        public const int NetEmDeviceSnvd = 16;
        [global::Android.Runtime.Register("NET_EM_DEVICE_SVR")]
        public const int NetEmDeviceSvr = 18;
        [global::Android.Runtime.Register("NET_EM_DEVICE_TPC")]
        public const int NetEmDeviceTpc = 9;
        [global::Android.Runtime.Register("NET_EM_DEVICE_TPCBF")]
        public const int NetEmDeviceTpcbf = 50;
        [global::Android.Runtime.Register("NET_EM_DEVICE_TPCSD")]
        public const int NetEmDeviceTpcsd = 49;
        [global::Android.Runtime.Register("NET_EM_DEVICE_UAVGA")]
        public const int NetEmDeviceUavga = 45;
        [global::Android.Runtime.Register("NET_EM_DEVICE_UAVR")]
        public const int NetEmDeviceUavr = 46;
        [global::Android.Runtime.Register("NET_EM_DEVICE_UAVS")]
        public const int NetEmDeviceUavs = 48;
        [global::Android.Runtime.Register("NET_EM_DEVICE_UDS")]
        public const int NetEmDeviceUds = 17;
        /// <summary>
        /// Unknown is 0, the value an int field holds before it is set, so an unfilled device type
        /// reads as unknown rather than as a real device.
        /// </summary>
        [global::Android.Runtime.Register("NET_EM_DEVICE_UNKNOWN")]
        public const int NetEmDeviceUnknown = 0;
        [global::Android.Runtime.Register("NET_EM_DEVICE_VCS")]
        public const int NetEmDeviceVcs = 26;
        [global::Android.Runtime.Register("NET_EM_DEVICE_VNCCLIENT")]
        public const int NetEmDeviceVncclient = 22;
        [global::Android.Runtime.Register("NET_EM_DEVICE_VNCSERVER")]
        public const int NetEmDeviceVncserver = 21;
        [global::Android.Runtime.Register("NET_EM_DEVICE_VTA")]
        public const int NetEmDeviceVta = 44;
        /// <summary>
        /// VTH, VTNC, VTO, VTS and VTT take the values 33 to 37, but they appear here in the order
        /// 34, 37, 33, 36, 35.
        /// </summary>
        [global::Android.Runtime.Register("NET_EM_DEVICE_VTH")]
        public const int NetEmDeviceVth = 34;
        [global::Android.Runtime.Register("NET_EM_DEVICE_VTNC")]
        public const int NetEmDeviceVtnc = 37;
        [global::Android.Runtime.Register("NET_EM_DEVICE_VTO")]
        public const int NetEmDeviceVto = 33;
        [global::Android.Runtime.Register("NET_EM_DEVICE_VTS")]
        public const int NetEmDeviceVts = 36;
        [global::Android.Runtime.Register("NET_EM_DEVICE_VTT")]
        public const int NetEmDeviceVtt = 35;
        /// <summary>
        /// Created once per type and shared. The string is the JNI name of the bound Java class.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/company/NetSDK/NET_EM_DEVICE_TYPE", typeof(NET_EM_DEVICE_TYPE));

        /// <summary>
        /// Builds a new Java instance of the bound class. The base call starts with no handle, and
        /// the body creates the Java object unless a handle is already set.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe NET_EM_DEVICE_TYPE() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (((global::Java.Lang.Object)(this)).Handle != IntPtr.Zero)
                return;

            const string __id = "()V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[0];
            // The "()V" signature names the Java no-argument constructor. Passing the runtime type
            // lets creation follow the actual managed type when this class is subclassed.
            var __rm = _members.InstanceMethods.StartCreateInstance(__id, ((object)(this)).GetType(), __args);
            // TransferLocalRef hands the new local reference to this wrapper. Setting it before
            // FinishCreateInstance means the Java constructor runs against an object that is
            // already bound to this peer.
            SetHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
        }
    }
}
