/*
 * Gives managed code the four fields of a Java com/company/NetSDK/NET_MEDIA_ENCRYPT_INFO object.
 * Each property get or set is one JNI field access through the shared static _members table, so
 * values live only in the Java object and changes are visible to any Java code that holds the same
 * instance. Construction follows the same pattern as the other structure wrappers: a handle
 * already present skips creation, and otherwise a new Java object is made with its no-argument
 * constructor.
 */
using System;
using Android.Runtime;

namespace Com.Company.NetSDK
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_MEDIA_ENCRYPT_INFO']"
    [global::Android.Runtime.Register("com/company/NetSDK/NET_MEDIA_ENCRYPT_INFO", DoNotGenerateAcw = true)]
    public class NET_MEDIA_ENCRYPT_INFO : global::Java.Lang.Object, global::Java.IO.ISerializable
    {

        /// <summary>
        /// Shared by all instances. Field IDs are looked up by the "name.typecode" strings used in
        /// the accessors below.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/company/NetSDK/NET_MEDIA_ENCRYPT_INFO", typeof (NET_MEDIA_ENCRYPT_INFO));
        internal static new global::System.IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        protected override global::System.IntPtr ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps a Java reference that already exists. transfer decides whether this wrapper
        /// releases the reference when it is disposed.
        /// </summary>
        protected NET_MEDIA_ENCRYPT_INFO (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe NET_MEDIA_ENCRYPT_INFO ()
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a handle is already set, the Java peer exists and the constructor must not
            // allocate another one.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // The handle is set before FinishCreateInstance so that the Java constructor call
                // has a valid target.
                var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_MEDIA_ENCRYPT_INFO']/field[@name='bKeyFrameEncryptEnable']"
        [Register ("bKeyFrameEncryptEnable")]
        public bool BKeyFrameEncryptEnable {
            get {
                // The .Z suffix selects a Java boolean field. A field of another type under this
                // name would not match.
                return _members.InstanceFields.GetBooleanValue ("bKeyFrameEncryptEnable.Z", this);
            }
            set {
                _members.InstanceFields.SetValue ("bKeyFrameEncryptEnable.Z", this, value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_MEDIA_ENCRYPT_INFO']/field[@name='bRTSPOverTlsEnable']"
        [Register ("bRTSPOverTlsEnable")]
        public bool BRTSPOverTlsEnable {
            get {
                return _members.InstanceFields.GetBooleanValue ("bRTSPOverTlsEnable.Z", this);
            }
            set {
                _members.InstanceFields.SetValue ("bRTSPOverTlsEnable.Z", this, value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_MEDIA_ENCRYPT_INFO']/field[@name='emAlgorithm']"
        [Register ("emAlgorithm")]
        public int EmAlgorithm {
            get {
                // The .I suffix is the JNI code for a 32-bit int. The value is passed through raw,
                // with no mapping to a managed enum.
                return _members.InstanceFields.GetInt32Value ("emAlgorithm.I", this);
            }
            set {
                // The managed side accepts any int here, including negative values, and stores it
                // unchanged in the Java field.
                _members.InstanceFields.SetValue ("emAlgorithm.I", this, value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_MEDIA_ENCRYPT_INFO']/field[@name='nVKUpdateTime']"
        [Register ("nVKUpdateTime")]
        public int NVKUpdateTime {
            get {
                // This is a separate Java int field from EmAlgorithm. Reading one never reads or
                // changes the other.
                return _members.InstanceFields.GetInt32Value ("nVKUpdateTime.I", this);
            }
            set {
                _members.InstanceFields.SetValue ("nVKUpdateTime.I", this, value);
            }
        }
    }
}
