/*
 * Wraps a Java com/company/NetSDK/NET_MEDIA_QUERY_TRAFFICCAR_PARAM_EX object as managed
 * properties. Four boolean flags sit beside byte-array values and two NET_TIME fields, and each is
 * a separate Java field reached through JNI by the shared _members table. Nothing is cached on the
 * C# side, so every get returns the current Java value and every set writes straight into the Java
 * object. Object and array setters create a temporary local reference and release it in finally.
 * The public constructor builds a new Java instance unless a handle already exists.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_MEDIA_QUERY_TRAFFICCAR_PARAM_EX']"
    [global::Android.Runtime.Register("com/company/NetSDK/NET_MEDIA_QUERY_TRAFFICCAR_PARAM_EX", DoNotGenerateAcw = true)]
    public class NET_MEDIA_QUERY_TRAFFICCAR_PARAM_EX : global::Java.Lang.Object, global::Java.IO.ISerializable
    {

        /// <summary>
        /// Shared by all instances of this class. Field accessors find their Java field by the
        /// "name.signature" strings given to InstanceFields.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/company/NetSDK/NET_MEDIA_QUERY_TRAFFICCAR_PARAM_EX", typeof (NET_MEDIA_QUERY_TRAFFICCAR_PARAM_EX));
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
        /// Wraps an existing Java reference instead of creating a new object. transfer controls
        /// ownership of javaReference.
        /// </summary>
        protected NET_MEDIA_QUERY_TRAFFICCAR_PARAM_EX (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe NET_MEDIA_QUERY_TRAFFICCAR_PARAM_EX ()
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle already present means the Java object exists, so no second one is created.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // The type from GetType() selects the Java class to allocate. SetHandle then binds
                // the new local reference before the constructor finishes.
                var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_MEDIA_QUERY_TRAFFICCAR_PARAM_EX']/field[@name='bOnlySupportRealUTC']"
        [Register ("bOnlySupportRealUTC")]
        public bool BOnlySupportRealUTC {
            get {
                // A Java boolean field (.Z). Reading it does not depend on or change
                // StuStartTimeRealUTC or StuEndTimeRealUTC.
                return _members.InstanceFields.GetBooleanValue ("bOnlySupportRealUTC.Z", this);
            }
            set {
                _members.InstanceFields.SetValue ("bOnlySupportRealUTC.Z", this, value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_MEDIA_QUERY_TRAFFICCAR_PARAM_EX']/field[@name='bUseCountry']"
        [Register ("bUseCountry")]
        public bool BUseCountry {
            get {
                // Flag and value are independent Java fields. Setting SzCountry leaves BUseCountry
                // unchanged, and setting BUseCountry leaves SzCountry unchanged.
                return _members.InstanceFields.GetBooleanValue ("bUseCountry.Z", this);
            }
            set {
                _members.InstanceFields.SetValue ("bUseCountry.Z", this, value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_MEDIA_QUERY_TRAFFICCAR_PARAM_EX']/field[@name='bUsePlateCode']"
        [Register ("bUsePlateCode")]
        public bool BUsePlateCode {
            get {
                // A Java boolean field read on demand, separate from the SzPlateCode byte array.
                return _members.InstanceFields.GetBooleanValue ("bUsePlateCode.Z", this);
            }
            set {
                _members.InstanceFields.SetValue ("bUsePlateCode.Z", this, value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_MEDIA_QUERY_TRAFFICCAR_PARAM_EX']/field[@name='bUseViolationCode']"
        [Register ("bUseViolationCode")]
        public bool BUseViolationCode {
            get {
                // A Java boolean field read on demand, separate from the SzViolationCode byte
                // array.
                return _members.InstanceFields.GetBooleanValue ("bUseViolationCode.Z", this);
            }
            set {
                _members.InstanceFields.SetValue ("bUseViolationCode.Z", this, value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_MEDIA_QUERY_TRAFFICCAR_PARAM_EX']/field[@name='stuEndTimeRealUTC']"
        [Register ("stuEndTimeRealUTC")]
        public global::Com.Company.NetSDK.NET_TIME StuEndTimeRealUTC {
            get {
                // The signature names the Java type NET_TIME. GetObject wraps the returned local
                // reference and takes ownership of it.
                return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.NET_TIME> (_members.InstanceFields.GetObjectValue ("stuEndTimeRealUTC.Lcom/company/NetSDK/NET_TIME;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // SetValue needs a JNI reference, so the managed NET_TIME is converted to a local
                // reference first.
                var __v = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("stuEndTimeRealUTC.Lcom/company/NetSDK/NET_TIME;", this, new JniObjectReference (__v));
                } finally {
                    // Always deletes the temporary local reference, even when SetValue throws, so
                    // repeated sets do not build up local references.
                    JNIEnv.DeleteLocalRef (__v);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_MEDIA_QUERY_TRAFFICCAR_PARAM_EX']/field[@name='stuStartTimeRealUTC']"
        [Register ("stuStartTimeRealUTC")]
        public global::Com.Company.NetSDK.NET_TIME StuStartTimeRealUTC {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.NET_TIME> (_members.InstanceFields.GetObjectValue ("stuStartTimeRealUTC.Lcom/company/NetSDK/NET_TIME;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                var __v = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("stuStartTimeRealUTC.Lcom/company/NetSDK/NET_TIME;", this, new JniObjectReference (__v));
                } finally {
                    JNIEnv.DeleteLocalRef (__v);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_MEDIA_QUERY_TRAFFICCAR_PARAM_EX']/field[@name='szCountry']"
        [Register ("szCountry")]
        public global::System.Collections.Generic.IList<byte> SzCountry {
            get {
                // A Java byte[] field ([B) read as IList<byte>. The wrapper takes over the local
                // reference from the field read.
                return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("szCountry.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // The list is turned into a Java byte array reference so it can be stored in the
                // byte[] field.
                var __v = JavaArray<byte>.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("szCountry.[B", this, new JniObjectReference (__v));
                } finally {
                    // Only the temporary reference is released here. The array assigned to the
                    // field is still held by the Java object.
                    JNIEnv.DeleteLocalRef (__v);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_MEDIA_QUERY_TRAFFICCAR_PARAM_EX']/field[@name='szPlateCode']"
        [Register ("szPlateCode")]
        public global::System.Collections.Generic.IList<byte> SzPlateCode {
            get {
                return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("szPlateCode.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                var __v = JavaArray<byte>.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("szPlateCode.[B", this, new JniObjectReference (__v));
                } finally {
                    JNIEnv.DeleteLocalRef (__v);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_MEDIA_QUERY_TRAFFICCAR_PARAM_EX']/field[@name='szViolationCode']"
        [Register ("szViolationCode")]
        public global::System.Collections.Generic.IList<byte> SzViolationCode {
            get {
                // Same byte[] read pattern as SzCountry and SzPlateCode, on its own Java field.
                return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("szViolationCode.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                var __v = JavaArray<byte>.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("szViolationCode.[B", this, new JniObjectReference (__v));
                } finally {
                    // Same cleanup as the other array setters: the local reference is deleted
                    // whether or not the assignment succeeded.
                    JNIEnv.DeleteLocalRef (__v);
                }
            }
        }
    }
}
