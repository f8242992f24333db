/*
 * Maps a Java object with two independent byte-array fields onto managed properties that read and
 * write them through JNI on the live instance. Every access goes through the static _members with
 * a "name.[B" key. Each setter creates a temporary local JNI reference to a Java byte array,
 * stores it in the field and deletes the reference in a finally block, so no local reference is
 * left on either the normal or the exception path.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK
{
    // Metadata.xml XPath class reference: path="/package[@name='com.company.NetSDK']/class[@name='NET_CONFIG_OPENSSL_INFO']"
    [global::Android.Runtime.Register("com/company/NetSDK/NET_CONFIG_OPENSSL_INFO", DoNotGenerateAcw=true)]
    public class NET_CONFIG_OPENSSL_INFO : global::Java.Lang.Object, global::Java.IO.ISerializable
    {
        // Metadata.xml XPath field reference: path="/package[@name='com.company.NetSDK']/class[@name='NET_CONFIG_OPENSSL_INFO']/field[@name='szLibeay']/java.obj.array"
        [Register ("szLibeay")]
        public global::System.Collections.Generic.IList<byte>? SzLibeay {
            // Each get is a fresh JNI read. The wrapper takes over the local reference, and the
            // bytes are returned as stored, with no decoding.
            get {
                return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("szLibeay.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // Builds the local JNI array reference that SetValue needs as a
                // JniObjectReference.
                var __v = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
            try {
                _members.InstanceFields.SetValue ("szLibeay.[B", this, new JniObjectReference (__v));
            } finally {
                // Safe to free here, because the Java field now refers to the array itself.
                JNIEnv.DeleteLocalRef (__v);
            }
            }
        }
        
        // Metadata.xml XPath field reference: path="/package[@name='com.company.NetSDK']/class[@name='NET_CONFIG_OPENSSL_INFO']/field[@name='szSsleay']/java.obj.array"
        [Register ("szSsleay")]
        public global::System.Collections.Generic.IList<byte>? SzSsleay {
            // Same byte[] read as SzLibeay, for a separate field. Changing one property does not
            // affect the other.
            get {
                return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("szSsleay.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // The whole field is replaced by the new array; there is no element-by-element
                // update.
                var __v = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
            try {
                _members.InstanceFields.SetValue ("szSsleay.[B", this, new JniObjectReference (__v));
            } finally {
                JNIEnv.DeleteLocalRef (__v);
            }
            }
        }
        /// <summary>
        /// Hides the base member with the JNI class handle resolved by _members.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Reports the bound Java class. ThresholdType below reports the matching managed type.
        /// </summary>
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
        /// Static and shared by all instances of this type.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_CONFIG_OPENSSL_INFO", typeof (NET_CONFIG_OPENSSL_INFO));

        /// <summary>
        /// Wraps an existing Java object. It is protected so subclasses can chain to it.
        /// </summary>
        protected NET_CONFIG_OPENSSL_INFO (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/package[@name='com.company.NetSDK']/class[@name='NET_CONFIG_OPENSSL_INFO']/constructor[@name='NET_CONFIG_OPENSSL_INFO' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe NET_CONFIG_OPENSSL_INFO () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already set means the Java side exists, so construction stops here.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "()V";
            // Creates the Java object for the runtime type, which may be a managed subclass.
            var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
            // Attaches the handle first; FinishCreateInstance then runs the Java constructor.
            SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, null);
        }
    }
}
