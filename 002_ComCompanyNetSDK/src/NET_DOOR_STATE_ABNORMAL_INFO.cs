/*
 * Gives C# access to a Java com/company/NetSDK/NET_DOOR_STATE_ABNORMAL_INFO object that holds an
 * int door-state field and a nested NET_CFG_TIME_SCHEDULE object. Both properties work on the Java
 * object's fields through the shared static _members table. The nested object is passed across as
 * a Java object reference, so its getter and setter deal with wrapper instances rather than raw
 * values.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK
{
    [Register ("com/company/NetSDK/NET_DOOR_STATE_ABNORMAL_INFO", DoNotGenerateAcw=true)]
    public class NET_DOOR_STATE_ABNORMAL_INFO : Java.Lang.Object, Java.IO.ISerializable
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
        /// Called when the runtime wraps a Java instance that already exists; transfer decides who
        /// owns the passed reference.
        /// </summary>
        protected NET_DOOR_STATE_ABNORMAL_INFO (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_DOOR_STATE_ABNORMAL_INFO", typeof (NET_DOOR_STATE_ABNORMAL_INFO));

        [Register ("nDoorState")]
        public int NDoorState {
            get {
                // The .I descriptor selects an int field; the returned number is passed through as
                // is, with no range check.
                return _members.InstanceFields.GetInt32Value ("nDoorState.I", this);
            }
            set {
                _members.InstanceFields.SetValue ("nDoorState.I", this, value);
            }
        }

        [Register ("stuDSTimeSection")]
        public global::Com.Company.NetSDK.NET_CFG_TIME_SCHEDULE? StuDSTimeSection {
            get {
                // GetObject maps the field's local reference to a managed NET_CFG_TIME_SCHEDULE
                // wrapper and takes ownership of that reference through TransferLocalRef. The
                // descriptor after the dot names the field's full Java class.
                return GetObject<global::Com.Company.NetSDK.NET_CFG_TIME_SCHEDULE> (_members.InstanceFields.GetObjectValue ("stuDSTimeSection.Lcom/company/NetSDK/NET_CFG_TIME_SCHEDULE;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // This setter uses the general JNIEnv.ToLocalJniHandle because the value is a Java
                // object, not an array. Its local reference is released in the finally block once
                // SetValue has stored it.
                var __v = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("stuDSTimeSection.Lcom/company/NetSDK/NET_CFG_TIME_SCHEDULE;", this, new JniObjectReference (__v));
                } finally {
                    JNIEnv.DeleteLocalRef (__v);
                }
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_DOOR_STATE_ABNORMAL_INFO']/constructor[@name='NET_DOOR_STATE_ABNORMAL_INFO' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe NET_DOOR_STATE_ABNORMAL_INFO () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Returns early if this peer already has a Java object, so the creation steps below
            // run only for construction started from the managed side.
            if (Handle != IntPtr.Zero)
                return;

            var __id = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }
    }
}
