/*
 * Publishes the Java class's doorbell types as C# integer constants (unknown -1, unconnected 0,
 * mechanical 1 and electronic 2) and binds a managed peer to that Java class. The static _members
 * table locates the Java class. The handle and threshold properties use it, and so does the
 * constructor that creates a new Java object.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Com.Company.NetSDK
{
    /// <summary>
    /// Interface to Java class: 'com.company.NetSDK.NET_EM_DOORBELL_TYPE'
    /// 门铃类型
    /// </summary>
    /// <java-name>
    /// com/company/NetSDK/NET_EM_DOORBELL_TYPE
    /// </java-name>
    [global::Android.Runtime.Register("com/company/NetSDK/NET_EM_DOORBELL_TYPE", DoNotGenerateAcw = true)]
    public class NET_EM_DOORBELL_TYPE : global::Java.Lang.Object, global::Java.IO.ISerializable
    {
        /// <summary>
        /// Returns the JNI handle of the bound Java class from the shared _members table.
        /// </summary>
        internal new static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected NET_EM_DOORBELL_TYPE(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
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
        /// Mechanical and electronic are the only positive values, so value &gt; 0 selects exactly
        /// these two types.
        /// </summary>
        [global::Android.Runtime.Register("NET_EM_DOORBELL_ELECTRONIC")]
        public const int NetEmDoorbellElectronic = 2;
        [global::Android.Runtime.Register("NET_EM_DOORBELL_MECHANICAL")]
        public const int NetEmDoorbellMechanical = 1;
        [global::Android.Runtime.Register("NET_EM_DOORBELL_UNCONNECTED")]
        public const int NetEmDoorbellUnconnected = 0;
        /// <summary>
        /// Unknown is -1, not 0. An int left at its default of 0 reads as unconnected, so a value
        /// meant as not yet known has to be set to -1 explicitly.
        /// </summary>
        [global::Android.Runtime.Register("NET_EM_DOORBELL_UNKNOWN")]
        public const int NetEmDoorbellUnknown = -1;
        static readonly JniPeerMembers _members = new XAPeerMembers("com/company/NetSDK/NET_EM_DOORBELL_TYPE", typeof(NET_EM_DOORBELL_TYPE));

        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe NET_EM_DOORBELL_TYPE() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already present means the Java object exists, so the constructor
            // returns without creating another.
            if (((global::Java.Lang.Object)(this)).Handle != IntPtr.Zero)
                return;

            const string __id = "()V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[0];
            var __rm = _members.InstanceMethods.StartCreateInstance(__id, ((object)(this)).GetType(), __args);
            SetHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
        }
    }
}
