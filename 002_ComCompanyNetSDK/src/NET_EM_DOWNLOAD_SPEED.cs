/*
 * Publishes the Java class's download speed values as C# integer constants and binds a managed
 * peer to that Java class. Each named speed equals the number in its name, with unknown at -1 and
 * zero at 0. The static _members table locates the Java class. The handle and threshold properties
 * use it, and so does the constructor that creates a new Java object.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Com.Company.NetSDK
{
    /// <summary>
    /// Interface to Java class: 'com.company.NetSDK.NET_EM_DOWNLOAD_SPEED'
    /// 下载速度
    /// </summary>
    /// <java-name>
    /// com/company/NetSDK/NET_EM_DOWNLOAD_SPEED
    /// </java-name>
    [global::Android.Runtime.Register("com/company/NetSDK/NET_EM_DOWNLOAD_SPEED", DoNotGenerateAcw = true)]
    public class NET_EM_DOWNLOAD_SPEED : global::Java.Lang.Object, global::Java.IO.ISerializable
    {
        internal new static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected NET_EM_DOWNLOAD_SPEED(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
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
        /// The values are plain numbers, not bit flags. 3072 equals 1024 | 2048, so OR-ing the
        /// first two gives the same value as the 3072 constant; compare for equality instead.
        /// </summary>
        [global::Android.Runtime.Register("NET_EM_DOWNLOAD_SPEED_1024")]
        public const int NetEmDownloadSpeed1024 = 1024;
        [global::Android.Runtime.Register("NET_EM_DOWNLOAD_SPEED_2048")]
        public const int NetEmDownloadSpeed2048 = 2048;
        [global::Android.Runtime.Register("NET_EM_DOWNLOAD_SPEED_3072")]
        public const int NetEmDownloadSpeed3072 = 3072;
        [global::Android.Runtime.Register("NET_EM_DOWNLOAD_SPEED_4096")]
        public const int NetEmDownloadSpeed4096 = 4096;
        /// <summary>
        /// 8192 is the largest speed here. In ascending order the values are -1, 0, 1024, 2048,
        /// 3072, 4096 and 8192.
        /// </summary>
        [global::Android.Runtime.Register("NET_EM_DOWNLOAD_SPEED_8192")]
        public const int NetEmDownloadSpeed8192 = 8192;
        /// <summary>
        /// Unknown is -1 so that it stays apart from zero. An int left at its default of 0 reads as
        /// zero speed, not as unknown.
        /// </summary>
        [global::Android.Runtime.Register("NET_EM_DOWNLOAD_SPEED_UNKNOWN")]
        public const int NetEmDownloadSpeedUnknown = -1;
        [global::Android.Runtime.Register("NET_EM_DOWNLOAD_SPEED_ZERO")]
        public const int NetEmDownloadSpeedZero = 0;
        static readonly JniPeerMembers _members = new XAPeerMembers("com/company/NetSDK/NET_EM_DOWNLOAD_SPEED", typeof(NET_EM_DOWNLOAD_SPEED));

        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe NET_EM_DOWNLOAD_SPEED() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (((global::Java.Lang.Object)(this)).Handle != IntPtr.Zero)
                return;

            const string __id = "()V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[0];
            var __rm = _members.InstanceMethods.StartCreateInstance(__id, ((object)(this)).GetType(), __args);
            // TransferLocalRef hands the new reference to this wrapper before FinishCreateInstance
            // runs the Java constructor on it.
            SetHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
        }
    }
}
