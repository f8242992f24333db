/*
 * Wraps a Java object of class com/company/NetSDK/NET_MEDIA_ENCRYPT_CAPS_INFO for managed code. No
 * field value is kept on the C# side: BSupport reads and writes the Java field through JNI, using
 * the static _members table shared by every instance. The public constructor makes a new Java
 * object, and the protected one wraps a Java object that already exists.
 */
using System;
using Android.Runtime;

namespace Com.Company.NetSDK
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_MEDIA_ENCRYPT_CAPS_INFO']"
    [global::Android.Runtime.Register("com/company/NetSDK/NET_MEDIA_ENCRYPT_CAPS_INFO", DoNotGenerateAcw = true)]
    public class NET_MEDIA_ENCRYPT_CAPS_INFO : global::Java.Lang.Object, global::Java.IO.ISerializable
    {

        /// <summary>
        /// Built once per class. It resolves the Java class by name and looks up fields and
        /// constructors by their JNI signatures.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/company/NetSDK/NET_MEDIA_ENCRYPT_CAPS_INFO", typeof (NET_MEDIA_ENCRYPT_CAPS_INFO));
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
        /// The runtime calls this to wrap an existing Java reference; transfer says whether this
        /// wrapper now owns that reference.
        /// </summary>
        protected NET_MEDIA_ENCRYPT_CAPS_INFO (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe NET_MEDIA_ENCRYPT_CAPS_INFO ()
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means a Java object is already attached, for example when Java
            // created it first, so no second one is made.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // GetType() lets a managed subclass get its matching Java type. The local
                // reference that comes back becomes this object's handle before
                // FinishCreateInstance runs the Java constructor.
                var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_MEDIA_ENCRYPT_CAPS_INFO']/field[@name='bSupport']"
        [Register ("bSupport")]
        public bool BSupport {
            get {
                // In "bSupport.Z", Z is the JNI type code for boolean, so the lookup matches the
                // field only if it is declared as a Java boolean.
                return _members.InstanceFields.GetBooleanValue ("bSupport.Z", this);
            }
            set {
                _members.InstanceFields.SetValue ("bSupport.Z", this, value);
            }
        }
    }
}
