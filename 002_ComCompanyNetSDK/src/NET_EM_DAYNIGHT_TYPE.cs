/*
 * Maps the Java class's day and night modes to C# integer constants (colour 0, auto 1 and
 * white-black 2) and binds a managed peer to that Java class. The shared static _members table
 * locates the Java class. The properties report it to the binding runtime, and the parameterless
 * constructor uses it to create the Java object.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Com.Company.NetSDK
{
    /// <summary>
    /// Interface to Java class: 'com.company.NetSDK.NET_EM_DAYNIGHT_TYPE'
    /// 白天和夜晚类型
    /// </summary>
    /// <java-name>
    /// com/company/NetSDK/NET_EM_DAYNIGHT_TYPE
    /// </java-name>
    [global::Android.Runtime.Register("com/company/NetSDK/NET_EM_DAYNIGHT_TYPE", DoNotGenerateAcw = true)]
    public class NET_EM_DAYNIGHT_TYPE : global::Java.Lang.Object, global::Java.IO.ISerializable
    {
        internal new static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected NET_EM_DAYNIGHT_TYPE(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Returning the shared table makes base-class member lookups resolve against this Java
        /// class.
        /// </summary>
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
        /// Auto, at 1, lies between the two fixed modes. A range test such as value &gt; 0
        /// therefore matches both auto and white-black, so compare with each constant instead.
        /// </summary>
        [global::Android.Runtime.Register("NET_EM_DAYNIGHT_AUTO")]
        public const int NetEmDaynightAuto = 1;
        [global::Android.Runtime.Register("NET_EM_DAYNIGHT_COLOR")]
        public const int NetEmDaynightColor = 0;
        [global::Android.Runtime.Register("NET_EM_DAYNIGHT_WHITEBLACK")]
        public const int NetEmDaynightWhiteblack = 2;
        /// <summary>
        /// Created once per type. class_ref, the threshold properties and the constructor all read
        /// it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/company/NetSDK/NET_EM_DAYNIGHT_TYPE", typeof(NET_EM_DAYNIGHT_TYPE));

        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe NET_EM_DAYNIGHT_TYPE() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (((global::Java.Lang.Object)(this)).Handle != IntPtr.Zero)
                return;

            const string __id = "()V";
            // The Java constructor takes no arguments, so an empty argument buffer is allocated.
            JniArgumentValue* __args = stackalloc JniArgumentValue[0];
            var __rm = _members.InstanceMethods.StartCreateInstance(__id, ((object)(this)).GetType(), __args);
            SetHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
        }
    }
}
