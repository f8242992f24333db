/*
 * Exposes a Java com/company/NetSDK/NET_CFG_LE_SMARTTRACK_INFO object to C# with a single boolean
 * property. The property reads and writes the Java field bEnable through the static _members
 * table. The no-argument constructor creates the Java object and binds it to this managed peer.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_LE_SMARTTRACK_INFO']"
    [global::Android.Runtime.Register("com/company/NetSDK/NET_CFG_LE_SMARTTRACK_INFO", DoNotGenerateAcw = true)]
    public class NET_CFG_LE_SMARTTRACK_INFO : global::Java.Lang.Object, global::Java.IO.ISerializable
    {
        // Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_LE_SMARTTRACK_INFO']/field[@name='bEnable']"
        [Register("bEnable")]
        public bool BEnable
        {
            get
            {
                // Z marks a boolean field. Each get is a JNI read, with no cached value on the
                // managed side.
                return _members.InstanceFields.GetBooleanValue("bEnable.Z", this);
            }
            set
            {
                // Writes directly into the Java field, so other holders of the same Java object
                // see the change.
                _members.InstanceFields.SetValue("bEnable.Z", this, value);
            }
        }

        /// <summary>
        /// Handle of the Java class held by _members, available to other code in this assembly.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Lets the runtime wrap a Java object that already exists and not create a new one.
        /// </summary>
        protected NET_CFG_LE_SMARTTRACK_INFO (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_CFG_LE_SMARTTRACK_INFO", typeof (NET_CFG_LE_SMARTTRACK_INFO));
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_LE_SMARTTRACK_INFO']/constructor[@name='NET_CFG_LE_SMARTTRACK_INFO' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe NET_CFG_LE_SMARTTRACK_INFO () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when the handle is already set, for example when this peer is being
            // built around an existing Java object.
            if (Handle != IntPtr.Zero)
                return;

            var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            // Takes over the local reference returned by StartCreateInstance before the Java
            // constructor is run on it.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

    }
}
