using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK
{
    [Register("com/company/NetSDK/NET_CFG_TRAPPED_IN_LIFT_DETECTION_INFO", DoNotGenerateAcw = true)]
    public class NET_CFG_TRAPPED_IN_LIFT_DETECTION_INFO : Java.Lang.Object, Java.IO.ISerializable
    {
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/company/NetSDK/NET_CFG_TRAPPED_IN_LIFT_DETECTION_INFO", typeof(NET_CFG_TRAPPED_IN_LIFT_DETECTION_INFO));

        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        protected NET_CFG_TRAPPED_IN_LIFT_DETECTION_INFO(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe NET_CFG_TRAPPED_IN_LIFT_DETECTION_INFO() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;
            JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// <para>Detect Line Enable.  </para>
        /// <para>Default: 0</para>
        /// </summary>
        [Register("bDetectLineEnable")]
        public bool BDetectLineEnable
        {
            get => _members.InstanceFields.GetBooleanValue("bDetectLineEnable.Z", this);
            set => _members.InstanceFields.SetValue("bDetectLineEnable.Z", this, value);
        }

        /// <summary>
        /// <para>Enable Switch   </para>
        /// <para>Default: 0</para>
        /// </summary>
        [Register("bEnable")]
        public bool BEnable
        {
            get => _members.InstanceFields.GetBooleanValue("bEnable.Z", this);
            set => _members.InstanceFields.SetValue("bEnable.Z", this, value);
        }

        /// <summary>
        /// <para>Track Enable. Indicates whether to enable tracking.    </para>
        /// <para>Default: 0</para>
        /// </summary>
        [Register("bTrackEnable")]
        public bool BTrackEnable
        {
            get => _members.InstanceFields.GetBooleanValue("bTrackEnable.Z", this);
            set => _members.InstanceFields.SetValue("bTrackEnable.Z", this, value);
        }

        /// <summary>
        /// <para>Actual Number of Detection Areas</para>
        /// <para>Default: 0</para>
        /// </summary>
        [Register("nDetectRegionNum")]
        public int NDetectRegionNum
        {
            get => _members.InstanceFields.GetInt32Value("nDetectRegionNum.I", this);
            set => _members.InstanceFields.SetValue("nDetectRegionNum.I", this, value);
        }

        /// <summary>
        /// <para>Linkage Display. Card Number  </para>
        /// <para>Default: 0</para>
        /// </summary>
        [Register("nLink")]
        public int NLink
        {
            get => _members.InstanceFields.GetInt32Value("nLink.I", this);
            set => _members.InstanceFields.SetValue("nLink.I", this, value);
        }

        /// <summary>
        /// <para>Min. Duration, Sec </para>
        /// <para>Default: 0</para>
        /// </summary>
        [Register("nMinDuration")]
        public int NMinDuration
        {
            get => _members.InstanceFields.GetInt32Value("nMinDuration.I", this);
            set => _members.InstanceFields.SetValue("nMinDuration.I", this, value);
        }

        /// <summary>
        /// <para>Actual Number of Detection Targets</para>
        /// <para>Default: 0</para>
        /// </summary>
        [Register("nObjectTypeNum")]
        public int NObjectTypeNum
        {
            get => _members.InstanceFields.GetInt32Value("nObjectTypeNum.I", this);
            set => _members.InstanceFields.SetValue("nObjectTypeNum.I", this, value);
        }

        /// <summary>
        /// <para>Preset No.   </para>
        /// <para>Default: 0</para>
        /// </summary>
        [Register("nPtzPresetId")]
        public int NPtzPresetId
        {
            get => _members.InstanceFields.GetInt32Value("nPtzPresetId.I", this);
            set => _members.InstanceFields.SetValue("nPtzPresetId.I", this, value);
        }

        /// <summary>
        /// <para>Report second counted from the first packet  </para>
        /// <para>Default: 0</para>
        /// </summary>
        [Register("nReportInterval")]
        public int NReportInterval
        {
            get => _members.InstanceFields.GetInt32Value("nReportInterval.I", this);
            set => _members.InstanceFields.SetValue("nReportInterval.I", this, value);
        }

        /// <summary>
        /// <para>Sensitivity. Value range: [1-10]   </para>
        /// <para>Default: 0</para>
        /// </summary>
        [Register("nSensitivity")]
        public int NSensitivity
        {
            get => _members.InstanceFields.GetInt32Value("nSensitivity.I", this);
            set => _members.InstanceFields.SetValue("nSensitivity.I", this, value);
        }

        /// <summary>
        /// <para>Detection Lines, Coordinate values should be normalized in the (0-8192) range.  Refer to (NET_POINT_EX).   </para>
        /// <para>Default: new structarray [8]</para>
        /// </summary>
        [Register("stuDetectLine")]
        public System.Collections.Generic.IList<NET_POINT_EX>? StuDetectLine
        {
            get => JavaArray<NET_POINT_EX>.FromJniHandle(_members.InstanceFields.GetObjectValue("stuDetectLine.[Lcom/company/NetSDK/NET_POINT_EX;", this).Handle, JniHandleOwnership.TransferLocalRef);
            set
            {
                IntPtr handle = JavaArray<NET_POINT_EX>.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("stuDetectLine.[Lcom/company/NetSDK/NET_POINT_EX;", this, new JniObjectReference(handle, JniObjectReferenceType.Invalid));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(handle);
                }
            }
        }

        /// <summary>
        /// <para>Detection Regions, Coordinate values should be normalized in the (0-8192) range.  Refer to (NET_POINT_EX).   </para>
        /// <para>Default: new structarray [8]</para>
        /// </summary>
        [Register("stuDetectRegion")]
        public System.Collections.Generic.IList<NET_POINT_EX>? StuDetectRegion
        {
            get => JavaArray<NET_POINT_EX>.FromJniHandle(_members.InstanceFields.GetObjectValue("stuDetectRegion.[Lcom/company/NetSDK/NET_POINT_EX;", this).Handle, JniHandleOwnership.TransferLocalRef);
            set
            {
                IntPtr handle = JavaArray<NET_POINT_EX>.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("stuDetectRegion.[Lcom/company/NetSDK/NET_POINT_EX;", this, new JniObjectReference(handle, JniObjectReferenceType.Invalid));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(handle);
                }
            }
        }

        /// <summary>
        /// <para>Alarm Linkage. Refer to (NET_ALARM_MSG_HANDLE).    </para>
        /// <para>Default: new</para>
        /// </summary>
        [Register("stuEventHandler")]
        public NET_ALARM_MSG_HANDLE? StuEventHandler
        {
            get => GetObject<NET_ALARM_MSG_HANDLE>(_members.InstanceFields.GetObjectValue("stuEventHandler.Lcom/company/NetSDK/NET_ALARM_MSG_HANDLE;", this).Handle, JniHandleOwnership.TransferLocalRef);
            set
            {
                IntPtr handle = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("stuEventHandler.Lcom/company/NetSDK/NET_ALARM_MSG_HANDLE;", this, new JniObjectReference(handle, JniObjectReferenceType.Invalid));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(handle);
                }
            }
        }

        /// <summary>
        /// <para>Vehicle Classification.  Refer to (NET_LINK_CLASS_TYPE). </para>
        /// <para>Default: new structarray [32]</para>
        /// </summary>
        [Register("stuLinkClassType")]
        public System.Collections.Generic.IList<NET_LINK_CLASS_TYPE>? StuLinkClassType
        {
            get => JavaArray<NET_LINK_CLASS_TYPE>.FromJniHandle(_members.InstanceFields.GetObjectValue("stuLinkClassType.[Lcom/company/NetSDK/NET_LINK_CLASS_TYPE;", this).Handle, JniHandleOwnership.TransferLocalRef);
            set
            {
                IntPtr handle = JavaArray<NET_LINK_CLASS_TYPE>.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("stuLinkClassType.[Lcom/company/NetSDK/NET_LINK_CLASS_TYPE;", this, new JniObjectReference(handle, JniObjectReferenceType.Invalid));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(handle);
                }
            }
        }

        /// <summary>
        /// <para>Target Size Filter Param  </para>
        /// <para>Default: new</para>
        /// </summary>
        [Register("stuSizeFilter")]
        public NET_CFG_SIZEFILTER_INFO? StuSizeFilter
        {
            get => GetObject<NET_CFG_SIZEFILTER_INFO>(_members.InstanceFields.GetObjectValue("stuSizeFilter.Lcom/company/NetSDK/NET_CFG_SIZEFILTER_INFO;", this).Handle, JniHandleOwnership.TransferLocalRef);
            set
            {
                IntPtr handle = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("stuSizeFilter.Lcom/company/NetSDK/NET_CFG_SIZEFILTER_INFO;", this, new JniObjectReference(handle, JniObjectReferenceType.Invalid));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(handle);
                }
            }
        }

        /// <summary>
        /// <para>Rule name， should be utf-8 encoding.   </para>
        /// <para>Default: new byte [128]</para>
        /// </summary>
        [Register("szName")]
        public System.Collections.Generic.IList<byte>? SzName
        {
            get => JavaArray<byte>.FromJniHandle(_members.InstanceFields.GetObjectValue("szName.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
            set
            {
                IntPtr handle = JavaArray<byte>.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("szName.[B", this, new JniObjectReference(handle, JniObjectReferenceType.Invalid));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(handle);
                }
            }
        }

        /// <summary>
        /// <para>Detection Target   </para>
        /// <para>Default: new </para>
        /// </summary>
        [Register("szObjectTypes")]
        public System.Collections.Generic.IList<byte[]>? SzObjectTypes
        {
            get => JavaArray<byte[]>.FromJniHandle(_members.InstanceFields.GetObjectValue("szObjectTypes.[[B", this).Handle, JniHandleOwnership.TransferLocalRef);
            set
            {
                IntPtr handle = JavaArray<byte[]>.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("szObjectTypes.[[B", this, new JniObjectReference(handle, JniObjectReferenceType.Invalid));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(handle);
                }
            }
        }

    }

    [Register("com/company/NetSDK/NET_CFG_VIDEOIN_ALARM_LIGHTING_INFO", DoNotGenerateAcw = true)]
    public class NET_CFG_VIDEOIN_ALARM_LIGHTING_INFO : Java.Lang.Object, Java.IO.ISerializable
    {
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/company/NetSDK/NET_CFG_VIDEOIN_ALARM_LIGHTING_INFO", typeof(NET_CFG_VIDEOIN_ALARM_LIGHTING_INFO));

        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        protected NET_CFG_VIDEOIN_ALARM_LIGHTING_INFO(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe NET_CFG_VIDEOIN_ALARM_LIGHTING_INFO() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;
            JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// <para>The effective number of array s tuDetail</para>
        /// <para>Default: 0</para>
        /// </summary>
        [Register("nValidDetail")]
        public int NValidDetail
        {
            get => _members.InstanceFields.GetInt32Value("nValidDetail.I", this);
            set => _members.InstanceFields.SetValue("nValidDetail.I", this, value);
        }

        /// <summary>
        /// <para>Lighting parameter array for each time period</para>
        /// <para>Default: new structarray [NET_N_WEEK][8]</para>
        /// </summary>
        [Register("stuDetail")]
        public System.Collections.Generic.IList<NET_CFG_ALARM_LIGHTING_DETAIL_INFO[]>? StuDetail
        {
            get => JavaArray<NET_CFG_ALARM_LIGHTING_DETAIL_INFO[]>.FromJniHandle(_members.InstanceFields.GetObjectValue("stuDetail.[[Lcom/company/NetSDK/NET_CFG_ALARM_LIGHTING_DETAIL_INFO;", this).Handle, JniHandleOwnership.TransferLocalRef);
            set
            {
                IntPtr handle = JavaArray<NET_CFG_ALARM_LIGHTING_DETAIL_INFO[]>.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("stuDetail.[[Lcom/company/NetSDK/NET_CFG_ALARM_LIGHTING_DETAIL_INFO;", this, new JniObjectReference(handle, JniObjectReferenceType.Invalid));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(handle);
                }
            }
        }
    }


    [Register("com/company/NetSDK/NET_CFG_VIDEOIN_FACE_AUTOEXPOSURE_INFO", DoNotGenerateAcw = true)]
    public class NET_CFG_VIDEOIN_FACE_AUTOEXPOSURE_INFO : Java.Lang.Object, Java.IO.ISerializable
    {
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/company/NetSDK/NET_CFG_VIDEOIN_FACE_AUTOEXPOSURE_INFO", typeof(NET_CFG_VIDEOIN_FACE_AUTOEXPOSURE_INFO));

        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        protected NET_CFG_VIDEOIN_FACE_AUTOEXPOSURE_INFO(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe NET_CFG_VIDEOIN_FACE_AUTOEXPOSURE_INFO() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;
            JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// <para>Enable</para>
        /// <para>Default: 0</para>
        /// </summary>
        [Register("bEnable")]
        public bool BEnable
        {
            get => _members.InstanceFields.GetBooleanValue("bEnable.Z", this);
            set => _members.InstanceFields.SetValue("bEnable.Z", this, value);
        }

        /// <summary>
        /// <para>Adjusting interval in num</para>
        /// <para>Default: 0</para>
        /// </summary>
        [Register("nInterval")]
        public int NInterval
        {
            get => _members.InstanceFields.GetInt32Value("nInterval.I", this);
            set => _members.InstanceFields.SetValue("nInterval.I", this, value);
        }

        /// <summary>
        /// <para>Targeted brightness [0%-100%]</para>
        /// <para>Default: 0</para>
        /// </summary>
        [Register("nTargetBrightness")]
        public int NTargetBrightness
        {
            get => _members.InstanceFields.GetInt32Value("nTargetBrightness.I", this);
            set => _members.InstanceFields.SetValue("nTargetBrightness.I", this, value);
        }


    }


    [Register("com/company/NetSDK/NET_CFG_VIDEOIN_LIGHTING_SCHEME_INFO", DoNotGenerateAcw = true)]
    public class NET_CFG_VIDEOIN_LIGHTING_SCHEME_INFO : Java.Lang.Object, Java.IO.ISerializable
    {
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/company/NetSDK/NET_CFG_VIDEOIN_LIGHTING_SCHEME_INFO", typeof(NET_CFG_VIDEOIN_LIGHTING_SCHEME_INFO));

        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        protected NET_CFG_VIDEOIN_LIGHTING_SCHEME_INFO(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe NET_CFG_VIDEOIN_LIGHTING_SCHEME_INFO() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;
            JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// <para>Lighting mode</para>
        /// <para>Default: new int [8]</para>
        /// </summary>
        [Register("emMode")]
        public System.Collections.Generic.IList<int>? EmMode
        {
            get => JavaArray<int>.FromJniHandle(_members.InstanceFields.GetObjectValue("emMode.[I", this).Handle, JniHandleOwnership.TransferLocalRef);
            set
            {
                IntPtr handle = JavaArray<int>.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("emMode.[I", this, new JniObjectReference(handle, JniObjectReferenceType.Invalid));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(handle);
                }
            }
        }

        /// <summary>
        /// <para>Number of lighting mode</para>
        /// <para>Default: 0</para>
        /// </summary>
        [Register("nModeNum")]
        public int NModeNum
        {
            get => _members.InstanceFields.GetInt32Value("nModeNum.I", this);
            set => _members.InstanceFields.SetValue("nModeNum.I", this, value);
        }


    }
    
    [Register("com/company/NetSDK/NET_CFG_VIDEOSTANDARD_INFO", DoNotGenerateAcw = true)]
    public class NET_CFG_VIDEOSTANDARD_INFO : Java.Lang.Object, Java.IO.ISerializable
    {
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/company/NetSDK/NET_CFG_VIDEOSTANDARD_INFO", typeof(NET_CFG_VIDEOSTANDARD_INFO));

        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        protected NET_CFG_VIDEOSTANDARD_INFO(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe NET_CFG_VIDEOSTANDARD_INFO() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;
            JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// <para> The encode standard of video signal collect  </para>
        /// <para>Default: 0</para>
        /// </summary>
        [Register("emVideoStandard")]
        public int EmVideoStandard
        {
            get => _members.InstanceFields.GetInt32Value("emVideoStandard.I", this);
            set => _members.InstanceFields.SetValue("emVideoStandard.I", this, value);
        }


    }
}
