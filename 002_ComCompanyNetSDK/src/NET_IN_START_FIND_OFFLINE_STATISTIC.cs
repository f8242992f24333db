/*
 * Acts as a peer for the Java class NET_IN_START_FIND_OFFLINE_STATISTIC, whose only field,
 * stuCondition, holds a NET_NET_OFFLINE_STATISTIC_CONDITION object. The property reads and
 * replaces that object through JNI. Reading wraps the Java object the field refers to, and writing
 * stores a reference to the given object's Java instance. The condition is therefore filled in on
 * that nested object rather than on this one.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK
{
    [Register ("com/company/NetSDK/NET_IN_START_FIND_OFFLINE_STATISTIC", DoNotGenerateAcw = true)]
    public partial class NET_IN_START_FIND_OFFLINE_STATISTIC : global::Java.Lang.Object, global::Java.IO.ISerializable
    {
        [Register ("stuCondition")]
        public NET_NET_OFFLINE_STATISTIC_CONDITION StuCondition {
            get {
                // GetObjectValue returns a local reference, and TransferLocalRef passes it to the
                // wrapper, so each read leaves no local reference behind.
                return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.NET_NET_OFFLINE_STATISTIC_CONDITION> (_members.InstanceFields.GetObjectValue ("stuCondition.Lcom/company/NetSDK/NET_NET_OFFLINE_STATISTIC_CONDITION;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // The local reference is held only while SetValue runs. The finally removes it
                // even on failure, and the field keeps its own hold on the object.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("stuCondition.Lcom/company/NetSDK/NET_NET_OFFLINE_STATISTIC_CONDITION;", this, new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }
    }
    public partial class NET_IN_START_FIND_OFFLINE_STATISTIC
    {
        /// <summary>
        /// Built once for the type. The class path string must match the Java class exactly,
        /// because field and constructor IDs are looked up against it.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_IN_START_FIND_OFFLINE_STATISTIC", typeof (NET_IN_START_FIND_OFFLINE_STATISTIC));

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

        protected NET_IN_START_FIND_OFFLINE_STATISTIC (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Register (".ctor", "()V", "")]
        public unsafe NET_IN_START_FIND_OFFLINE_STATISTIC () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;
            JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            // SetHandle runs before FinishCreateInstance so that the Java no-argument constructor
            // is invoked on the object already bound to this peer.
            SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }
    }
}
