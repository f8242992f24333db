/*
 * Maps a Java com/company/NetSDK/NET_DOOR_STATUS_INFO object with two int fields, emStateType and
 * nChannel, onto C# properties. All access goes through the class's static _members table, which
 * reaches the Java object's fields by name and descriptor. The public constructor creates the Java
 * instance, and the protected one wraps an existing one.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK
{
    [Register ("com/company/NetSDK/NET_DOOR_STATUS_INFO", DoNotGenerateAcw=true)]
    public class NET_DOOR_STATUS_INFO : Java.Lang.Object, Java.IO.ISerializable
    {
        /// <summary>
        /// Handle of the bound Java class, read from _members on each call.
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

        protected NET_DOOR_STATUS_INFO (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_DOOR_STATUS_INFO", typeof (NET_DOOR_STATUS_INFO));

        [Register ("emStateType")]
        public int EmStateType {
            get {
                // emStateType is stored as a plain int field; the property neither limits nor
                // checks the values written to it.
                return _members.InstanceFields.GetInt32Value ("emStateType.I", this);
            }
            set {
                _members.InstanceFields.SetValue ("emStateType.I", this, value);
            }
        }

        [Register ("nChannel")]
        public int NChannel {
            get {
                return _members.InstanceFields.GetInt32Value ("nChannel.I", this);
            }
            set {
                // Each set writes straight into the Java object, so other Java code holding the
                // same object sees the new channel at once.
                _members.InstanceFields.SetValue ("nChannel.I", this, value);
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_DOOR_STATUS_INFO']/constructor[@name='NET_DOOR_STATUS_INFO' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe NET_DOOR_STATUS_INFO () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // StartCreateInstance, SetHandle and FinishCreateInstance must run in this order,
            // because the handle has to be bound to this wrapper before the ()V constructor call
            // is completed on it.
            var __id = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }
    }
}
