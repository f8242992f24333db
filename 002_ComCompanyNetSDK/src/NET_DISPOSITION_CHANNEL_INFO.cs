/*
 * Wraps a Java com/company/NetSDK/NET_DISPOSITION_CHANNEL_INFO object that carries two int fields,
 * nChannelID and nSimilary. The static _members table is created once for the type and maps each
 * property onto a JNI field get or set on the live Java object. The public constructor asks Java
 * to build a new instance through the same table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK
{
    [Register ("com/company/NetSDK/NET_DISPOSITION_CHANNEL_INFO", DoNotGenerateAcw=true)]
    public class NET_DISPOSITION_CHANNEL_INFO : Java.Lang.Object, Java.IO.ISerializable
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
            // Managed type paired with the Java class in _members; together with ThresholdClass,
            // it tells the base Java.Lang.Object which class pair this binding covers.
            get { return _members.ManagedPeerType; }
        }

        protected NET_DISPOSITION_CHANNEL_INFO (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_DISPOSITION_CHANNEL_INFO", typeof (NET_DISPOSITION_CHANNEL_INFO));

        [Register ("nChannelID")]
        public int NChannelID {
            get {
                // Reads nChannelID from the Java object on each call; no value is stored in the
                // managed wrapper.
                return _members.InstanceFields.GetInt32Value ("nChannelID.I", this);
            }
            set {
                _members.InstanceFields.SetValue ("nChannelID.I", this, value);
            }
        }

        [Register ("nSimilary")]
        public int NSimilary {
            get {
                // The field name string must match the Java field exactly, including the spelling
                // nSimilary, since the lookup is by name and descriptor.
                return _members.InstanceFields.GetInt32Value ("nSimilary.I", this);
            }
            set {
                _members.InstanceFields.SetValue ("nSimilary.I", this, value);
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_DISPOSITION_CHANNEL_INFO']/constructor[@name='NET_DISPOSITION_CHANNEL_INFO' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe NET_DISPOSITION_CHANNEL_INFO () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // The runtime type from GetType is passed so that a managed subclass maps to its own
            // Java type rather than to this one.
            var __id = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }
    }
}
