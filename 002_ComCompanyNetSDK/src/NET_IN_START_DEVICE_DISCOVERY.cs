/*
 * Acts as a peer for the Java class NET_IN_START_DEVICE_DISCOVERY and exposes its two int fields,
 * emSubClassID and nTimeOut, as properties that read and write the Java object through JNI.
 * Nothing is cached on the managed side, so a value set here is what Java code reading the same
 * object sees. An instance either wraps an existing Java object through the protected constructor
 * or builds a new one through the default constructor. Both paths leave Handle pointing at the
 * Java instance the properties work on.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK
{
    [Register ("com/company/NetSDK/NET_IN_START_DEVICE_DISCOVERY", DoNotGenerateAcw = true)]
    public partial class NET_IN_START_DEVICE_DISCOVERY : global::Java.Lang.Object, global::Java.IO.ISerializable
    {
        [Register ("emSubClassID")]
        public int EmSubClassID {
            get {
                return _members.InstanceFields.GetInt32Value ("emSubClassID.I", this);
            }
            set {
                _members.InstanceFields.SetValue ("emSubClassID.I", this, value);
            }
        }
    }
    public partial class NET_IN_START_DEVICE_DISCOVERY
    {
        [Register ("nTimeOut")]
        public int NTimeOut {
            get {
                return _members.InstanceFields.GetInt32Value ("nTimeOut.I", this);
            }
            set {
                _members.InstanceFields.SetValue ("nTimeOut.I", this, value);
            }
        }
    }
    public partial class NET_IN_START_DEVICE_DISCOVERY
    {
        /// <summary>
        /// This cache is resolved once for the type and shared by every instance. The class path
        /// string must match the Java class exactly, because the field and constructor lookups are
        /// made against it.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_IN_START_DEVICE_DISCOVERY", typeof (NET_IN_START_DEVICE_DISCOVERY));

        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Used when a Java reference already exists, for example one handed over from Java code.
        /// The transfer value tells the base class whether it takes ownership of that reference.
        /// </summary>
        protected NET_IN_START_DEVICE_DISCOVERY (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Register (".ctor", "()V", "")]
        public unsafe NET_IN_START_DEVICE_DISCOVERY () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;
            JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }
    }
}
