/*
 * Wraps a Java object of class com/company/NetSDK/NET_IN_START_BURN_SESSION so that managed code
 * can read and write its single int field, nSessionID. The value lives only on the Java side and
 * is reached through JNI on each property access. The static _members cache resolves the Java
 * class and the field and constructor it needs. The property, the framework overrides and the
 * default constructor all go through that cache, and an instance needs a Java object behind its
 * Handle before the property is used.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK
{
    [Register ("com/company/NetSDK/NET_IN_START_BURN_SESSION", DoNotGenerateAcw = true)]
    public partial class NET_IN_START_BURN_SESSION : global::Java.Lang.Object, global::Java.IO.ISerializable
    {
        /// <summary>
        /// Each get and set goes straight to the Java object. The ".I" suffix is the JNI signature
        /// for int and must match the Java field's type, or the field lookup fails.
        /// </summary>
        [Register ("nSessionID")]
        public int NSessionID {
            get {
                return _members.InstanceFields.GetInt32Value ("nSessionID.I", this);
            }
            set {
                _members.InstanceFields.SetValue ("nSessionID.I", this, value);
            }
        }
    }
    public partial class NET_IN_START_BURN_SESSION
    {
        private static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_IN_START_BURN_SESSION", typeof (NET_IN_START_BURN_SESSION));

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

        protected NET_IN_START_BURN_SESSION (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Register (".ctor", "()V", "")]
        public unsafe NET_IN_START_BURN_SESSION () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle means a Java object is already attached to this peer, so returning
            // here keeps a second Java instance from being created.
            if (Handle != IntPtr.Zero)
                return;
            JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            // The handle is set before FinishCreateInstance so that the Java "()V" constructor
            // runs on the object already tied to this peer. TransferLocalRef lets the peer take
            // over the local reference that StartCreateInstance returned.
            SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }
    }
}
