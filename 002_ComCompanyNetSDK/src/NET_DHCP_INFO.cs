/*
 * Binds a Java com/company/NetSDK/NET_DHCP_INFO object, with one int field and two byte-array
 * fields (szStartIP and szStopIP), for use from C#. Every property goes through the shared static
 * _members table to the Java object's fields. Both array properties follow the same pattern: the
 * getter wraps the returned local reference, and the setter builds a temporary Java array and
 * frees it afterwards.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK
{
    [Register ("com/company/NetSDK/NET_DHCP_INFO", DoNotGenerateAcw=true)]
    public class NET_DHCP_INFO : Java.Lang.Object, Java.IO.ISerializable
    {
        /// <summary>
        /// Java class handle for this binding, read from _members, the same source as
        /// ThresholdClass.
        /// </summary>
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
        /// Runtime entry point for wrapping a Java object that already exists instead of creating a
        /// new one.
        /// </summary>
        protected NET_DHCP_INFO (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_DHCP_INFO", typeof (NET_DHCP_INFO));

        [Register ("nLeaseTime")]
        public int NLeaseTime {
            get {
                return _members.InstanceFields.GetInt32Value ("nLeaseTime.I", this);
            }
            set {
                _members.InstanceFields.SetValue ("nLeaseTime.I", this, value);
            }
        }

        [Register ("szStartIP")]
        public global::System.Collections.Generic.IList<byte>? SzStartIP {
            get {
                return JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("szStartIP.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // ToLocalJniHandle turns the managed list into a Java byte array held by a local
                // reference, which SetValue stores in the field and the finally block releases.
                var __v = JavaArray<byte>.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("szStartIP.[B", this, new JniObjectReference (__v));
                } finally {
                    JNIEnv.DeleteLocalRef (__v);
                }
            }
        }

        [Register ("szStopIP")]
        public global::System.Collections.Generic.IList<byte>? SzStopIP {
            get {
                // [B is the JNI descriptor for byte[]; each read fetches the field again, so
                // changes made on the Java side show up on the next get.
                return JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("szStopIP.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                var __v = JavaArray<byte>.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("szStopIP.[B", this, new JniObjectReference (__v));
                } finally {
                    JNIEnv.DeleteLocalRef (__v);
                }
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_DHCP_INFO']/constructor[@name='NET_DHCP_INFO' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe NET_DHCP_INFO () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when a Java instance is already bound to this peer, which keeps one
            // managed wrapper from owning two Java objects.
            if (Handle != IntPtr.Zero)
                return;

            var __id = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }
    }
}
