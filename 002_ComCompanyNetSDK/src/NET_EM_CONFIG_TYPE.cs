/*
 * Publishes the Java class's three configuration types as C# integer constants (daytime 0, night 1
 * and normal 2) and wraps that Java class as a managed peer. The static _members table locates the
 * Java class. Both the threshold properties and the constructor that creates a new Java object use
 * it.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Com.Company.NetSDK
{
    /// <summary>
    /// Interface to Java class: 'com.company.NetSDK.NET_EM_CONFIG_TYPE'
    /// 配置类型
    /// </summary>
    /// <java-name>
    /// com/company/NetSDK/NET_EM_CONFIG_TYPE
    /// </java-name>
    [global::Android.Runtime.Register("com/company/NetSDK/NET_EM_CONFIG_TYPE", DoNotGenerateAcw = true)]
    public class NET_EM_CONFIG_TYPE : global::Java.Lang.Object, global::Java.IO.ISerializable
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

        /// <summary>
        /// Wraps an existing Java object. The transfer argument decides whether this wrapper takes
        /// over the reference.
        /// </summary>
        protected NET_EM_CONFIG_TYPE(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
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
        /// These values are const, so they are compiled into each caller, and a change here reaches
        /// callers only when they are rebuilt. An int left at its default of 0 reads as daytime.
        /// </summary>
        [global::Android.Runtime.Register("NET_EM_CONFIG_DAYTIME")]
        public const int NetEmConfigDaytime = 0;
        [global::Android.Runtime.Register("NET_EM_CONFIG_NIGHT")]
        public const int NetEmConfigNight = 1;
        [global::Android.Runtime.Register("NET_EM_CONFIG_NORMAL")]
        public const int NetEmConfigNormal = 2;
        static readonly JniPeerMembers _members = new XAPeerMembers("com/company/NetSDK/NET_EM_CONFIG_TYPE", typeof(NET_EM_CONFIG_TYPE));

        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe NET_EM_CONFIG_TYPE() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (((global::Java.Lang.Object)(this)).Handle != IntPtr.Zero)
                return;

            const string __id = "()V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[0];
            // Passing the runtime type lets creation follow the actual managed type when this
            // class is subclassed.
            var __rm = _members.InstanceMethods.StartCreateInstance(__id, ((object)(this)).GetType(), __args);
            SetHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
        }
    }
}
