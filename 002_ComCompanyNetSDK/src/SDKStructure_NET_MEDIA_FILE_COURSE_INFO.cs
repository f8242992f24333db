/*
 * Maps a Java com/company/NetSDK/NET_MEDIA_FILE_COURSE_INFO object to managed properties of three
 * kinds: 32-bit int fields, NET_TIME object fields and byte[] fields. Every access goes through
 * the shared static _members table and touches the Java field directly, so the C# object holds no
 * copy of the data. Object and array setters first make a JNI local reference for the value, store
 * it in the field, then delete that reference in a finally block. Getters take ownership of the
 * local reference the field read returns. The public constructor makes a new Java instance unless
 * a handle is already attached.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_MEDIA_FILE_COURSE_INFO']"
    [global::Android.Runtime.Register("com/company/NetSDK/NET_MEDIA_FILE_COURSE_INFO", DoNotGenerateAcw = true)]
    public class NET_MEDIA_FILE_COURSE_INFO : global::Java.Lang.Object, global::Java.IO.ISerializable
    {

        /// <summary>
        /// One member table per class, shared by every instance. It resolves the Java class from
        /// its name and caches field lookups keyed by "name.signature".
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/company/NetSDK/NET_MEDIA_FILE_COURSE_INFO", typeof (NET_MEDIA_FILE_COURSE_INFO));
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
        /// The runtime uses this to wrap a Java reference that already exists. No new Java object
        /// is created.
        /// </summary>
        protected NET_MEDIA_FILE_COURSE_INFO (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe NET_MEDIA_FILE_COURSE_INFO ()
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means the Java side already owns an instance for this wrapper, so
            // creating a second one is skipped.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // GetType() is passed so a managed subclass gets the matching Java type. The local
                // reference is handed to SetHandle before FinishCreateInstance runs the ()V
                // constructor on it.
                var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_MEDIA_FILE_COURSE_INFO']/field[@name='nLockState']"
        [Register ("nLockState")]
        public int NLockState {
            get {
                // The .I suffix marks a Java int, so values are signed 32-bit, from -2147483648 to
                // 2147483647.
                return _members.InstanceFields.GetInt32Value ("nLockState.I", this);
            }
            set {
                _members.InstanceFields.SetValue ("nLockState.I", this, value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_MEDIA_FILE_COURSE_INFO']/field[@name='nUploadType']"
        [Register ("nUploadType")]
        public int NUploadType {
            get {
                return _members.InstanceFields.GetInt32Value ("nUploadType.I", this);
            }
            set {
                _members.InstanceFields.SetValue ("nUploadType.I", this, value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_MEDIA_FILE_COURSE_INFO']/field[@name='nVideoConferenceCreator']"
        [Register ("nVideoConferenceCreator")]
        public int NVideoConferenceCreator {
            get {
                // This is a plain Java int field like NLockState and NUploadType, read and written
                // with the same JNI int accessors.
                return _members.InstanceFields.GetInt32Value ("nVideoConferenceCreator.I", this);
            }
            set {
                _members.InstanceFields.SetValue ("nVideoConferenceCreator.I", this, value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_MEDIA_FILE_COURSE_INFO']/field[@name='stuEndTime']"
        [Register ("stuEndTime")]
        public global::Com.Company.NetSDK.NET_TIME StuEndTime {
            get {
                // The field signature Lcom/company/NetSDK/NET_TIME; names the Java class.
                // GetObject wraps the returned local reference as a NET_TIME and takes ownership
                // of it (TransferLocalRef), so that reference is not deleted here.
                return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.NET_TIME> (_members.InstanceFields.GetObjectValue ("stuEndTime.Lcom/company/NetSDK/NET_TIME;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // A local JNI reference to the value's Java object is needed because SetValue
                // takes a JniObjectReference, not a managed object.
                var __v = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("stuEndTime.Lcom/company/NetSDK/NET_TIME;", this, new JniObjectReference (__v));
                } finally {
                    // Runs even if SetValue throws, so the local reference made for the assignment
                    // is always deleted. The Java field keeps its own reference to the object.
                    JNIEnv.DeleteLocalRef (__v);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_MEDIA_FILE_COURSE_INFO']/field[@name='stuStartTime']"
        [Register ("stuStartTime")]
        public global::Com.Company.NetSDK.NET_TIME StuStartTime {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.NET_TIME> (_members.InstanceFields.GetObjectValue ("stuStartTime.Lcom/company/NetSDK/NET_TIME;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                var __v = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("stuStartTime.Lcom/company/NetSDK/NET_TIME;", this, new JniObjectReference (__v));
                } finally {
                    JNIEnv.DeleteLocalRef (__v);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_MEDIA_FILE_COURSE_INFO']/field[@name='szCourseName']"
        [Register ("szCourseName")]
        public global::System.Collections.Generic.IList<byte> SzCourseName {
            get {
                // [B is the JNI signature for a Java byte[]. The local reference from the field
                // read is handed over to the returned JavaArray<byte>.
                return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("szCourseName.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // The managed list is turned into a Java byte array reference before it can be
                // assigned to the byte[] field.
                var __v = JavaArray<byte>.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("szCourseName.[B", this, new JniObjectReference (__v));
                } finally {
                    // Deletes only the temporary local reference. The array now stored in the
                    // field stays reachable from the Java object.
                    JNIEnv.DeleteLocalRef (__v);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_MEDIA_FILE_COURSE_INFO']/field[@name='szIntroduction']"
        [Register ("szIntroduction")]
        public global::System.Collections.Generic.IList<byte> SzIntroduction {
            get {
                // Read the same way as SzCourseName: a Java byte[] field exposed as IList<byte>.
                return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("szIntroduction.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                var __v = JavaArray<byte>.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("szIntroduction.[B", this, new JniObjectReference (__v));
                } finally {
                    JNIEnv.DeleteLocalRef (__v);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_MEDIA_FILE_COURSE_INFO']/field[@name='szTeacherName']"
        [Register ("szTeacherName")]
        public global::System.Collections.Generic.IList<byte> SzTeacherName {
            get {
                // Same byte[] read pattern as the other sz fields. Ownership of the local
                // reference passes to the returned wrapper.
                return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("szTeacherName.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                var __v = JavaArray<byte>.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("szTeacherName.[B", this, new JniObjectReference (__v));
                } finally {
                    JNIEnv.DeleteLocalRef (__v);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_MEDIA_FILE_COURSE_INFO']/field[@name='szVideoConferenceId']"
        [Register ("szVideoConferenceId")]
        public global::System.Collections.Generic.IList<byte> SzVideoConferenceId {
            get {
                // Another byte[] field, kept separate from the others. Reading it never touches
                // SzCourseName, SzIntroduction or SzTeacherName.
                return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("szVideoConferenceId.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                var __v = JavaArray<byte>.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("szVideoConferenceId.[B", this, new JniObjectReference (__v));
                } finally {
                    JNIEnv.DeleteLocalRef (__v);
                }
            }
        }
    }
}
