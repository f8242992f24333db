/*
 * Exposes a Java com/company/NetSDK/NET_CFG_MAIL_DETAIL object to C# as three int properties. Each
 * get and set goes straight to the matching Java field through the static _members table, and the
 * managed object keeps no copies of the values. No ranges are checked on this side, so any int is
 * passed to Java as given. The no-argument constructor creates the Java object before any property
 * can be used.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_MAIL_DETAIL']"
    [global::Android.Runtime.Register("com/company/NetSDK/NET_CFG_MAIL_DETAIL", DoNotGenerateAcw = true)]
    public class NET_CFG_MAIL_DETAIL : global::Java.Lang.Object, global::Java.IO.ISerializable
    {
        // Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_MAIL_DETAIL']/field[@name='emAttachType']"
        [Register("emAttachType")]
        public int EmAttachType
        {
            get
            {
                return _members.InstanceFields.GetInt32Value("emAttachType.I", this);
            }
            set
            {
                // Stores the raw int. This class does not limit it to any set of values.
                _members.InstanceFields.SetValue("emAttachType.I", this, value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_MAIL_DETAIL']/field[@name='nMaxSize']"
        [Register("nMaxSize")]
        public int NMaxSize
        {
            get
            {
                // Reads the Java int field nMaxSize directly, with the same key form of name, dot
                // and signature.
                return _members.InstanceFields.GetInt32Value("nMaxSize.I", this);
            }
            set
            {
                _members.InstanceFields.SetValue("nMaxSize.I", this, value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_MAIL_DETAIL']/field[@name='nMaxTimeLength']"
        [Register("nMaxTimeLength")]
        public int NMaxTimeLength
        {
            get
            {
                // Reads nMaxTimeLength from the Java object; no conversion or unit handling is
                // done here.
                return _members.InstanceFields.GetInt32Value("nMaxTimeLength.I", this);
            }
            set
            {
                _members.InstanceFields.SetValue("nMaxTimeLength.I", this, value);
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

        protected NET_CFG_MAIL_DETAIL (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// All three properties and the constructor look up their Java members through this single
        /// static table.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_CFG_MAIL_DETAIL", typeof (NET_CFG_MAIL_DETAIL));
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_MAIL_DETAIL']/constructor[@name='NET_CFG_MAIL_DETAIL' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe NET_CFG_MAIL_DETAIL () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already set means a Java object is bound, so no new one is made.
            if (Handle != IntPtr.Zero)
                return;

            var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            // Runs the Java ()V constructor after SetHandle has given this peer ownership of the
            // new object.
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

    }
}
