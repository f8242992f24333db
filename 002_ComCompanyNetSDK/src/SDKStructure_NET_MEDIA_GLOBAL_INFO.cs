/*
 * Exposes the fields of a Java com/company/NetSDK/NET_MEDIA_GLOBAL_INFO object: two booleans, two
 * ints, one signed byte and one byte array. Each property reads or writes the Java field at the
 * moment of access through the shared _members table, so the wrapper itself has no state beyond
 * its JNI handle. Byte-array writes use a temporary local reference that is deleted in finally.
 * The no-argument constructor creates the Java object only when no handle is present yet.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_MEDIA_GLOBAL_INFO']"
    [global::Android.Runtime.Register("com/company/NetSDK/NET_MEDIA_GLOBAL_INFO", DoNotGenerateAcw = true)]
    public class NET_MEDIA_GLOBAL_INFO : global::Java.Lang.Object, global::Java.IO.ISerializable
    {

        /// <summary>
        /// Static and shared by every instance. It holds the Java class reference and the field
        /// lookups used by all the accessors below.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/company/NetSDK/NET_MEDIA_GLOBAL_INFO", typeof (NET_MEDIA_GLOBAL_INFO));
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

        protected NET_MEDIA_GLOBAL_INFO (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe NET_MEDIA_GLOBAL_INFO ()
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Stops when a Java object is already attached, so the ()V constructor never runs
            // twice for the same wrapper.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // Allocation and construction are two steps, with SetHandle between them, so the
                // wrapper is bound to the new Java object before its constructor runs.
                var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_MEDIA_GLOBAL_INFO']/field[@name='bLogEncode']"
        [Register ("bLogEncode")]
        public bool BLogEncode {
            get {
                // Z in the signature makes this a Java boolean access; BLogRecord below is a
                // separate boolean field read the same way.
                return _members.InstanceFields.GetBooleanValue ("bLogEncode.Z", this);
            }
            set {
                _members.InstanceFields.SetValue ("bLogEncode.Z", this, value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_MEDIA_GLOBAL_INFO']/field[@name='bLogRecord']"
        [Register ("bLogRecord")]
        public bool BLogRecord {
            get {
                return _members.InstanceFields.GetBooleanValue ("bLogRecord.Z", this);
            }
            set {
                _members.InstanceFields.SetValue ("bLogRecord.Z", this, value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_MEDIA_GLOBAL_INFO']/field[@name='byAlign']"
        [Register ("byAlign")]
        public global::System.Collections.Generic.IList<byte> ByAlign {
            get {
                // [B marks a Java byte[]. The returned JavaArray<byte> takes over the local
                // reference (TransferLocalRef).
                return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("byAlign.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                var __v = JavaArray<byte>.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("byAlign.[B", this, new JniObjectReference (__v));
                } finally {
                    JNIEnv.DeleteLocalRef (__v);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_MEDIA_GLOBAL_INFO']/field[@name='byPacketLength']"
        [Register ("byPacketLength")]
        public sbyte ByPacketLength {
            get {
                // Java's byte is signed, so this property is sbyte. A stored bit pattern 0xC8 (200
                // unsigned) reads back as -56, and only -128 to 127 can be written.
                return _members.InstanceFields.GetSByteValue ("byPacketLength.B", this);
            }
            set {
                // Uses the sbyte overload of SetValue, which matches the .B signature. Passing an
                // int here would not select a byte field.
                _members.InstanceFields.SetValue ("byPacketLength.B", this, value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_MEDIA_GLOBAL_INFO']/field[@name='dwPacketSize']"
        [Register ("dwPacketSize")]
        public int DwPacketSize {
            get {
                // A Java int (.I), signed 32-bit. A value with the high bit set, such as
                // 0x80000000, reads as -2147483648.
                return _members.InstanceFields.GetInt32Value ("dwPacketSize.I", this);
            }
            set {
                _members.InstanceFields.SetValue ("dwPacketSize.I", this, value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_MEDIA_GLOBAL_INFO']/field[@name='emSnapFormatAs']"
        [Register ("emSnapFormatAs")]
        public int EmSnapFormatAs {
            get {
                return _members.InstanceFields.GetInt32Value ("emSnapFormatAs.I", this);
            }
            set {
                _members.InstanceFields.SetValue ("emSnapFormatAs.I", this, value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_MEDIA_GLOBAL_INFO']/field[@name='nPacketType']"
        [Register ("nPacketType")]
        public int NPacketType {
            get {
                return _members.InstanceFields.GetInt32Value ("nPacketType.I", this);
            }
            set {
                _members.InstanceFields.SetValue ("nPacketType.I", this, value);
            }
        }
    }
}
