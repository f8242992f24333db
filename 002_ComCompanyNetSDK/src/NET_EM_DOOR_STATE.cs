/*
 * Maps the Java class's door switch states to C# integer constants (unknown 0, on 1 and off 2) and
 * binds a managed peer to that Java class. The static _members table locates the Java class. It
 * backs the handle and threshold properties as well as the constructor that creates a new Java
 * object.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Com.Company.NetSDK
{
    /// <summary>
    /// Interface to Java class: 'com.company.NetSDK.NET_EM_DOOR_STATE'
    /// 门接开关状态
    /// </summary>
    /// <java-name>
    /// com/company/NetSDK/NET_EM_DOOR_STATE
    /// </java-name>
    [global::Android.Runtime.Register("com/company/NetSDK/NET_EM_DOOR_STATE", DoNotGenerateAcw = true)]
    public class NET_EM_DOOR_STATE : global::Java.Lang.Object, global::Java.IO.ISerializable
    {
        internal new static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Wraps a Java object that already exists. The transfer argument decides whether this
        /// wrapper takes over the reference.
        /// </summary>
        protected NET_EM_DOOR_STATE(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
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
        /// Off is 2, not 0, so the state cannot be read as a boolean. A test such as state != 0 is
        /// true for both on and off, because 0 means unknown.
        /// </summary>
        [global::Android.Runtime.Register("NET_EM_DOOR_STATE_OFF")]
        public const int NetEmDoorStateOff = 2;
        [global::Android.Runtime.Register("NET_EM_DOOR_STATE_ON")]
        public const int NetEmDoorStateOn = 1;
        /// <summary>
        /// Zero is the default of an int, so an unset state reads as unknown.
        /// </summary>
        [global::Android.Runtime.Register("NET_EM_DOOR_STATE_UNKNOWN")]
        public const int NetEmDoorStateUnknown = 0;
        static readonly JniPeerMembers _members = new XAPeerMembers("com/company/NetSDK/NET_EM_DOOR_STATE", typeof(NET_EM_DOOR_STATE));

        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe NET_EM_DOOR_STATE() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when a handle is already set, so no second Java object is created for
            // this peer.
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
