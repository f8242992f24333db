/*
 * Exposes a Java com/company/NetSDK/NET_CFG_LLDP_GLOBAL_INFO object to C# through one boolean
 * property. The property passes each get and set through to the Java field bEnable using the
 * static _members table. The constructor first creates the Java object, then binds it to this
 * peer, then runs its no-argument constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_LLDP_GLOBAL_INFO']"
    [global::Android.Runtime.Register("com/company/NetSDK/NET_CFG_LLDP_GLOBAL_INFO", DoNotGenerateAcw = true)]
    public class NET_CFG_LLDP_GLOBAL_INFO : global::Java.Lang.Object, global::Java.IO.ISerializable
    {
        // Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_LLDP_GLOBAL_INFO']/field[@name='bEnable']"
        [Register("bEnable")]
        public bool BEnable
        {
            get
            {
                // The part before the dot names the Java field; Z gives its JNI type, boolean.
                return _members.InstanceFields.GetBooleanValue("bEnable.Z", this);
            }
            set
            {
                // No managed state is involved; the value lands in the Java object at once.
                _members.InstanceFields.SetValue("bEnable.Z", this, value);
            }
        }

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

        protected NET_CFG_LLDP_GLOBAL_INFO (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Pairs the Java class name with this managed type. Both the property and the constructor
        /// depend on it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_CFG_LLDP_GLOBAL_INFO", typeof (NET_CFG_LLDP_GLOBAL_INFO));
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_LLDP_GLOBAL_INFO']/constructor[@name='NET_CFG_LLDP_GLOBAL_INFO' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe NET_CFG_LLDP_GLOBAL_INFO () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // When a Java object is already attached, the constructor stops here and leaves it in
            // place.
            if (Handle != IntPtr.Zero)
                return;

            var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            // The handle is set before the ()V constructor runs, because FinishCreateInstance
            // works on this peer.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

    }
}
