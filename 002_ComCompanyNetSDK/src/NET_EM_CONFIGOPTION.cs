/*
 * Exposes the Java class's configuration result codes as C# integer constants and gives managed
 * code a peer bound to that Java class. Every code except OK is a separate single bit, so one
 * result can report several conditions at once. All members share the static _members table, which
 * finds the Java class and drives the creation of a new Java object.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Com.Company.NetSDK
{
    /// <summary>
    /// Interface to Java class: 'com.company.NetSDK.NET_EM_CONFIGOPTION'
    /// 配置错误码。支持按位组合。例：读写操作失败的组合码为： 4 + 16 = 20。
    /// </summary>
    /// <java-name>
    /// com/company/NetSDK/NET_EM_CONFIGOPTION
    /// </java-name>
    [global::Android.Runtime.Register("com/company/NetSDK/NET_EM_CONFIGOPTION", DoNotGenerateAcw = true)]
    public class NET_EM_CONFIGOPTION : global::Java.Lang.Object, global::Java.IO.ISerializable
    {
        internal new static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected NET_EM_CONFIGOPTION(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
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
        /// Test one condition with a mask: for a result of 20, 20 &amp; 4 is 4, so the write-file
        /// error is set, while 20 &amp; 8 is 0.
        /// </summary>
        [global::Android.Runtime.Register("NET_EM_CONFIGOPTION_CAPSNOTSUPPORT")]
        public const int NetEmConfigoptionCapsnotsupport = 8;
        [global::Android.Runtime.Register("NET_EM_CONFIGOPTION_NEEDREBOOT")]
        public const int NetEmConfigoptionNeedreboot = 2;
        [global::Android.Runtime.Register("NET_EM_CONFIGOPTION_NEEDRESTART")]
        public const int NetEmConfigoptionNeedrestart = 1;
        /// <summary>
        /// OK sets no bits, so compare the whole code with it, because masking with 0 always gives
        /// 0.
        /// </summary>
        [global::Android.Runtime.Register("NET_EM_CONFIGOPTION_OK")]
        public const int NetEmConfigoptionOk = 0;
        [global::Android.Runtime.Register("NET_EM_CONFIGOPTION_VALIDATEFAILED")]
        public const int NetEmConfigoptionValidatefailed = 16;
        [global::Android.Runtime.Register("NET_EM_CONFIGOPTION_WRITEFILEERROR")]
        public const int NetEmConfigoptionWritefileerror = 4;
        static readonly JniPeerMembers _members = new XAPeerMembers("com/company/NetSDK/NET_EM_CONFIGOPTION", typeof(NET_EM_CONFIGOPTION));

        /// <summary>
        /// The base call leaves the handle empty. The body then creates the Java object and binds
        /// it to this wrapper.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe NET_EM_CONFIGOPTION() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already present means the Java object exists, so no second one is
            // created.
            if (((global::Java.Lang.Object)(this)).Handle != IntPtr.Zero)
                return;

            const string __id = "()V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[0];
            var __rm = _members.InstanceMethods.StartCreateInstance(__id, ((object)(this)).GetType(), __args);
            // The handle is set before FinishCreateInstance so that the Java constructor runs on
            // this peer. TransferLocalRef hands the local reference over to the wrapper.
            SetHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
        }

    }
}
