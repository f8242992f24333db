/*
 * Exposes the port field and the byte-array field of a Java
 * com/company/NetSDK/NET_DEV_NETWORK_INFO object to C# over JNI. The static _members table
 * resolves the Java class once per type and serves every field access and the constructor. Each
 * property get or set therefore works on the live Java object, and nothing is cached on the
 * managed side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK
{
    [Register ("com/company/NetSDK/NET_DEV_NETWORK_INFO", DoNotGenerateAcw=true)]
    public class NET_DEV_NETWORK_INFO : Java.Lang.Object, Java.IO.ISerializable
    {
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when an existing Java instance is wrapped; transfer states whether this wrapper
        /// takes over the given JNI reference.
        /// </summary>
        protected NET_DEV_NETWORK_INFO (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_DEV_NETWORK_INFO", typeof (NET_DEV_NETWORK_INFO));

        [Register ("nDevPort")]
        public int NDevPort {
            get {
                return _members.InstanceFields.GetInt32Value ("nDevPort.I", this);
            }
            set {
                _members.InstanceFields.SetValue ("nDevPort.I", this, value);
            }
        }

        [Register ("szDevIP")]
        public global::System.Collections.Generic.IList<byte>? SzDevIP {
            get {
                // The field value arrives as a JNI local reference, and TransferLocalRef gives it
                // to the returned list, so no local reference is left behind after each read.
                return JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("szDevIP.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                var __v = JavaArray<byte>.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("szDevIP.[B", this, new JniObjectReference (__v));
                } finally {
                    // The finally block frees the temporary local reference even when SetValue
                    // throws; the Java field already holds its own reference to the array.
                    JNIEnv.DeleteLocalRef (__v);
                }
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_DEV_NETWORK_INFO']/constructor[@name='NET_DEV_NETWORK_INFO' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe NET_DEV_NETWORK_INFO () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // StartCreateInstance makes the Java object for the runtime type from GetType,
            // SetHandle binds it to this wrapper and takes over its local reference, and
            // FinishCreateInstance completes the ()V constructor; the three calls must run in this
            // order.
            var __id = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }
    }
}
