/*
 * Binds a Java com/company/NetSDK/NET_EAP_INFO object, with two int fields and five byte-array
 * fields, to C#. The int properties read and write JNI int fields directly, and each byte-array
 * property fetches or replaces a whole Java byte[] through the shared static _members table.
 * Nothing is cached in the wrapper, so every get reflects the Java object's current state and
 * every set replaces the Java field.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK
{
    [Register ("com/company/NetSDK/NET_EAP_INFO", DoNotGenerateAcw=true)]
    public class NET_EAP_INFO : Java.Lang.Object, Java.IO.ISerializable
    {
        /// <summary>
        /// Same class handle that ThresholdClass returns; both come from _members.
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
        /// Wraps an existing Java object; with TransferLocalRef or TransferGlobalRef the wrapper
        /// owns the reference, and with DoNotTransfer the caller keeps it.
        /// </summary>
        protected NET_EAP_INFO (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Built once per type; the string must match the Java class path exactly, or the field and
        /// constructor lookups fail.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_EAP_INFO", typeof (NET_EAP_INFO));

        [Register ("emAuthType")]
        public int EmAuthType {
            get {
                // Both emAuthType and emMethod are passed through as raw ints, and the wrapper
                // does no mapping to named values.
                return _members.InstanceFields.GetInt32Value ("emAuthType.I", this);
            }
            set {
                _members.InstanceFields.SetValue ("emAuthType.I", this, value);
            }
        }

        [Register ("emMethod")]
        public int EmMethod {
            get {
                return _members.InstanceFields.GetInt32Value ("emMethod.I", this);
            }
            set {
                _members.InstanceFields.SetValue ("emMethod.I", this, value);
            }
        }

        [Register ("szAnonymousID")]
        public global::System.Collections.Generic.IList<byte>? SzAnonymousID {
            get {
                // Reads the current byte[] of szAnonymousID; TransferLocalRef lets the returned
                // list release the local reference it receives.
                return JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("szAnonymousID.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // A temporary Java byte[] is built from value and stored in the field, and its
                // local reference is freed in finally even if SetValue throws.
                var __v = JavaArray<byte>.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("szAnonymousID.[B", this, new JniObjectReference (__v));
                } finally {
                    JNIEnv.DeleteLocalRef (__v);
                }
            }
        }

        [Register ("szCaCert")]
        public global::System.Collections.Generic.IList<byte>? SzCaCert {
            get {
                // Like the other array getters, this asks Java for the field on each call, so
                // every read costs a JNI round trip.
                return JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("szCaCert.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                var __v = JavaArray<byte>.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("szCaCert.[B", this, new JniObjectReference (__v));
                } finally {
                    JNIEnv.DeleteLocalRef (__v);
                }
            }
        }

        [Register ("szIdentity")]
        public global::System.Collections.Generic.IList<byte>? SzIdentity {
            get {
                // Reads the whole szIdentity array; there is no length or content check on either
                // side of this property.
                return JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("szIdentity.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                var __v = JavaArray<byte>.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("szIdentity.[B", this, new JniObjectReference (__v));
                } finally {
                    JNIEnv.DeleteLocalRef (__v);
                }
            }
        }

        [Register ("szPassword")]
        public global::System.Collections.Generic.IList<byte>? SzPassword {
            get {
                return JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("szPassword.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                var __v = JavaArray<byte>.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("szPassword.[B", this, new JniObjectReference (__v));
                } finally {
                    JNIEnv.DeleteLocalRef (__v);
                }
            }
        }

        [Register ("szUserCert")]
        public global::System.Collections.Generic.IList<byte>? SzUserCert {
            get {
                return JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("szUserCert.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // Setting szUserCert swaps the whole array reference held by the Java field rather
                // than writing into the old array.
                var __v = JavaArray<byte>.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("szUserCert.[B", this, new JniObjectReference (__v));
                } finally {
                    JNIEnv.DeleteLocalRef (__v);
                }
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EAP_INFO']/constructor[@name='NET_EAP_INFO' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe NET_EAP_INFO () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means a Java object is already bound, so no new one is made.
            if (Handle != IntPtr.Zero)
                return;

            // GetType is passed so the Java object is created for the actual runtime type.
            // SetHandle then binds it before FinishCreateInstance completes the ()V constructor.
            var __id = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }
    }
}
