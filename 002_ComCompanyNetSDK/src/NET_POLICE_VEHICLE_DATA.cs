/*
 * Wraps a Java object of class com/company/NetSDK/NET_POLICE_VEHICLE_DATA so managed code can read
 * and write its eight int fields and twenty-one byte-array fields in place. Nothing is stored on
 * the managed side. Every property getter and setter goes through the static _members table, which
 * finds the Java field by name and JNI signature and reads or writes it on the Java instance this
 * wrapper is bound to. The public constructor creates and binds a new Java instance, while the
 * protected one wraps a Java reference that already exists. A wrapper must be bound before any
 * property is used, since each access is a JNI call on that instance.
 */
using System;
using Android.Runtime;
using Java.Interop;
using System.Collections.Generic;
using Java.Lang;

namespace Com.Company.NetSDK
{
    /// <summary>
    /// The Register attribute ties this managed type to the Java class named in the string.
    /// DoNotGenerateAcw=true means no Java callable wrapper is produced for it, so that Java class
    /// must already exist in the app for the _members lookups to succeed.
    /// </summary>
    [global::Android.Runtime.Register ("com/company/NetSDK/NET_POLICE_VEHICLE_DATA", DoNotGenerateAcw=true)]
    public class NET_POLICE_VEHICLE_DATA : global::Java.Lang.Object, global::Java.IO.ISerializable
    {
        [Register ("nEventTime")]
        public int NEventTime {
            // Reads the value from the Java object on every call, with no caching, so two reads
            // can differ if Java code changes the field in between.
            get { return _members.InstanceFields.GetInt32Value("nEventTime.I", this); }
            // Writes straight into the Java field. A Java int is a signed 32-bit value with the
            // same range as C# int, -2,147,483,648 to 2,147,483,647, so no conversion or range
            // check is needed.
            set { _members.InstanceFields.SetValue("nEventTime.I", this, value); }
        }

        [Register ("nFileLength")]
        public int NFileLength {
            get { return _members.InstanceFields.GetInt32Value("nFileLength.I", this); }
            set { _members.InstanceFields.SetValue("nFileLength.I", this, value); }
        }

        [Register ("nRecNo")]
        public int NRecNo {
            get { return _members.InstanceFields.GetInt32Value("nRecNo.I", this); }
            set { _members.InstanceFields.SetValue("nRecNo.I", this, value); }
        }

        /// <summary>
        /// The managed property name capitalises the first letter, but the string keys keep the
        /// exact Java spelling; a key that does not match a real field fails at the field lookup
        /// when the accessor runs, not at build time.
        /// </summary>
        [Register ("nRecordEndUTC")]
        public int NRecordEndUTC {
            get { return _members.InstanceFields.GetInt32Value("nRecordEndUTC.I", this); }
            set { _members.InstanceFields.SetValue("nRecordEndUTC.I", this, value); }
        }

        [Register ("nRecordStartTime")]
        public int NRecordStartTime {
            get { return _members.InstanceFields.GetInt32Value("nRecordStartTime.I", this); }
            set { _members.InstanceFields.SetValue("nRecordStartTime.I", this, value); }
        }

        [Register ("nRecordStartUTC")]
        public int NRecordStartUTC {
            get { return _members.InstanceFields.GetInt32Value("nRecordStartUTC.I", this); }
            set { _members.InstanceFields.SetValue("nRecordStartUTC.I", this, value); }
        }

        [Register ("nUploadEndUTC")]
        public int NUploadEndUTC {
            get { return _members.InstanceFields.GetInt32Value("nUploadEndUTC.I", this); }
            set { _members.InstanceFields.SetValue("nUploadEndUTC.I", this, value); }
        }

        [Register ("nUploadStartUTC")]
        public int NUploadStartUTC {
            get { return _members.InstanceFields.GetInt32Value("nUploadStartUTC.I", this); }
            set { _members.InstanceFields.SetValue("nUploadStartUTC.I", this, value); }
        }

        /// <summary>
        /// Byte-array fields use signature [B, the JNI form of byte[]; "szAdditionalInfo.[B"
        /// therefore names the field szAdditionalInfo of type byte[].
        /// </summary>
        [Register ("szAdditionalInfo")]
        public global::System.Collections.Generic.IList<byte> SzAdditionalInfo {
            get {
                // GetObjectValue returns a local JNI reference to the Java array, and
                // FromJniHandle wraps it as an IList<byte>. With TransferLocalRef the wrapper
                // takes over that local reference, so the caller has nothing to release. The
                // null-forgiving ! only silences the nullable warning and does no runtime check.
                return global::Android.Runtime.JavaArray<byte>.FromJniHandle(_members.InstanceFields.GetObjectValue("szAdditionalInfo.[B", this).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            set {
                // ToLocalJniHandle yields a local JNI reference to a Java byte[] for the given
                // list, which is the form SetValue needs to store into an object field.
                var __v = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
                try {
                    // Once set, the Java field holds its own reference to the array, so the local
                    // reference from the previous step is no longer needed after this call.
                    _members.InstanceFields.SetValue("szAdditionalInfo.[B", this, new JniObjectReference(__v));
                } finally {
                    // Releasing the local reference in finally keeps it from leaking even if
                    // SetValue throws. JNI local references are limited per native frame, so
                    // setting fields many times in one call without this could use them up.
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
                }
            }
        }

        [Register ("szBopmNumber")]
        public global::System.Collections.Generic.IList<byte> SzBopmNumber {
            get {
                // Each get wraps whatever array the field holds at that moment. If the setter
                // later puts a new array in the field, a list obtained earlier still refers to the
                // old array.
                return global::Android.Runtime.JavaArray<byte>.FromJniHandle(_members.InstanceFields.GetObjectValue("szBopmNumber.[B", this).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            set {
                // Nothing in this setter pads or trims the bytes to a fixed size, so the array
                // stored in the field has as many elements as the list passed in.
                var __v = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue("szBopmNumber.[B", this, new JniObjectReference(__v));
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
                }
            }
        }

        [Register ("szCaseCode")]
        public global::System.Collections.Generic.IList<byte> SzCaseCode {
            get {
                return global::Android.Runtime.JavaArray<byte>.FromJniHandle(_members.InstanceFields.GetObjectValue("szCaseCode.[B", this).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            set {
                var __v = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue("szCaseCode.[B", this, new JniObjectReference(__v));
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
                }
            }
        }

        [Register ("szCaseType")]
        public global::System.Collections.Generic.IList<byte> SzCaseType {
            get {
                return global::Android.Runtime.JavaArray<byte>.FromJniHandle(_members.InstanceFields.GetObjectValue("szCaseType.[B", this).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            set {
                var __v = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue("szCaseType.[B", this, new JniObjectReference(__v));
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
                }
            }
        }

        [Register ("szFileType")]
        public global::System.Collections.Generic.IList<byte> SzFileType {
            get {
                return global::Android.Runtime.JavaArray<byte>.FromJniHandle(_members.InstanceFields.GetObjectValue("szFileType.[B", this).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            set {
                var __v = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue("szFileType.[B", this, new JniObjectReference(__v));
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
                }
            }
        }

        [Register ("szFtpUrl")]
        public global::System.Collections.Generic.IList<byte> SzFtpUrl {
            get {
                // szFtpUrl, like every sz field here, is exposed as raw bytes rather than a
                // string. No text conversion happens in this class, so callers choose how to
                // encode and decode the contents.
                return global::Android.Runtime.JavaArray<byte>.FromJniHandle(_members.InstanceFields.GetObjectValue("szFtpUrl.[B", this).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            set {
                var __v = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue("szFtpUrl.[B", this, new JniObjectReference(__v));
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
                }
            }
        }

        [Register ("szGroupId")]
        public global::System.Collections.Generic.IList<byte> SzGroupId {
            get {
                return global::Android.Runtime.JavaArray<byte>.FromJniHandle(_members.InstanceFields.GetObjectValue("szGroupId.[B", this).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            set {
                var __v = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue("szGroupId.[B", this, new JniObjectReference(__v));
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
                }
            }
        }

        [Register ("szLatitude")]
        public global::System.Collections.Generic.IList<byte> SzLatitude {
            get {
                return global::Android.Runtime.JavaArray<byte>.FromJniHandle(_members.InstanceFields.GetObjectValue("szLatitude.[B", this).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            set {
                var __v = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue("szLatitude.[B", this, new JniObjectReference(__v));
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
                }
            }
        }

        [Register ("szLocalPath")]
        public global::System.Collections.Generic.IList<byte> SzLocalPath {
            get {
                return global::Android.Runtime.JavaArray<byte>.FromJniHandle(_members.InstanceFields.GetObjectValue("szLocalPath.[B", this).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            set {
                var __v = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue("szLocalPath.[B", this, new JniObjectReference(__v));
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
                }
            }
        }

        [Register ("szLongitude")]
        public global::System.Collections.Generic.IList<byte> SzLongitude {
            get {
                return global::Android.Runtime.JavaArray<byte>.FromJniHandle(_members.InstanceFields.GetObjectValue("szLongitude.[B", this).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            set {
                var __v = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue("szLongitude.[B", this, new JniObjectReference(__v));
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
                }
            }
        }

        [Register ("szMd5")]
        public global::System.Collections.Generic.IList<byte> SzMd5 {
            get {
                return global::Android.Runtime.JavaArray<byte>.FromJniHandle(_members.InstanceFields.GetObjectValue("szMd5.[B", this).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            set {
                var __v = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue("szMd5.[B", this, new JniObjectReference(__v));
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
                }
            }
        }

        [Register ("szRecordType")]
        public global::System.Collections.Generic.IList<byte> SzRecordType {
            get {
                return global::Android.Runtime.JavaArray<byte>.FromJniHandle(_members.InstanceFields.GetObjectValue("szRecordType.[B", this).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            set {
                var __v = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue("szRecordType.[B", this, new JniObjectReference(__v));
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
                }
            }
        }

        [Register ("szReserveA")]
        public global::System.Collections.Generic.IList<byte> SzReserveA {
            get {
                // The reserve fields use the same byte-array access as the others, and their bytes
                // pass through unchanged in both directions.
                return global::Android.Runtime.JavaArray<byte>.FromJniHandle(_members.InstanceFields.GetObjectValue("szReserveA.[B", this).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            set {
                var __v = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue("szReserveA.[B", this, new JniObjectReference(__v));
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
                }
            }
        }

        [Register ("szReserveB")]
        public global::System.Collections.Generic.IList<byte> SzReserveB {
            get {
                return global::Android.Runtime.JavaArray<byte>.FromJniHandle(_members.InstanceFields.GetObjectValue("szReserveB.[B", this).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            set {
                var __v = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue("szReserveB.[B", this, new JniObjectReference(__v));
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
                }
            }
        }

        [Register ("szReserveC")]
        public global::System.Collections.Generic.IList<byte> SzReserveC {
            get {
                return global::Android.Runtime.JavaArray<byte>.FromJniHandle(_members.InstanceFields.GetObjectValue("szReserveC.[B", this).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            set {
                var __v = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue("szReserveC.[B", this, new JniObjectReference(__v));
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
                }
            }
        }

        [Register ("szTerminalSn")]
        public global::System.Collections.Generic.IList<byte> SzTerminalSn {
            get {
                return global::Android.Runtime.JavaArray<byte>.FromJniHandle(_members.InstanceFields.GetObjectValue("szTerminalSn.[B", this).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            set {
                var __v = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue("szTerminalSn.[B", this, new JniObjectReference(__v));
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
                }
            }
        }

        [Register ("szUid")]
        public global::System.Collections.Generic.IList<byte> SzUid {
            get {
                return global::Android.Runtime.JavaArray<byte>.FromJniHandle(_members.InstanceFields.GetObjectValue("szUid.[B", this).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            set {
                var __v = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue("szUid.[B", this, new JniObjectReference(__v));
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
                }
            }
        }

        [Register ("szUploadState")]
        public global::System.Collections.Generic.IList<byte> SzUploadState {
            get {
                return global::Android.Runtime.JavaArray<byte>.FromJniHandle(_members.InstanceFields.GetObjectValue("szUploadState.[B", this).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            set {
                var __v = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue("szUploadState.[B", this, new JniObjectReference(__v));
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
                }
            }
        }

        [Register ("szUserName")]
        public global::System.Collections.Generic.IList<byte> SzUserName {
            get {
                return global::Android.Runtime.JavaArray<byte>.FromJniHandle(_members.InstanceFields.GetObjectValue("szUserName.[B", this).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            set {
                var __v = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue("szUserName.[B", this, new JniObjectReference(__v));
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
                }
            }
        }

        [Register ("szVideoResolution")]
        public global::System.Collections.Generic.IList<byte> SzVideoResolution {
            get {
                return global::Android.Runtime.JavaArray<byte>.FromJniHandle(_members.InstanceFields.GetObjectValue("szVideoResolution.[B", this).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            set {
                var __v = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue("szVideoResolution.[B", this, new JniObjectReference(__v));
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
                }
            }
        }

        [Register ("szVtrNumber")]
        public global::System.Collections.Generic.IList<byte> SzVtrNumber {
            get {
                return global::Android.Runtime.JavaArray<byte>.FromJniHandle(_members.InstanceFields.GetObjectValue("szVtrNumber.[B", this).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            set {
                var __v = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue("szVtrNumber.[B", this, new JniObjectReference(__v));
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
                }
            }
        }

        /// <summary>
        /// The new modifier hides the inherited class_ref. This one returns the JNI class handle
        /// that _members resolved from the registered class name, for code in this assembly that
        /// needs the Java class itself.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Used when the Android runtime needs a managed wrapper for a Java instance that already
        /// exists. The transfer argument tells the base class whether the wrapper takes ownership
        /// of javaReference.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "<Pending>")]
        protected NET_POLICE_VEHICLE_DATA (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Calls the Java no-argument constructor, signature ()V. The base call with IntPtr.Zero
        /// leaves the wrapper unbound, so the body decides how it gets bound.
        /// </summary>
        [Register (".ctor", "()V", "")]
        public unsafe NET_POLICE_VEHICLE_DATA () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "()V";

            // A non-zero handle here means the runtime is building this managed object for a Java
            // instance that was created first. Creating a second Java object must then be skipped,
            // or the wrapper would be rebound to a different instance.
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

            // StartCreateInstance obtains a Java object for the runtime type of this, which may be
            // a subclass of NET_POLICE_VEHICLE_DATA, and returns a local reference to it.
            var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
            // SetHandle binds that reference to this wrapper and takes it over, so from here on
            // the property accessors have an instance to act on.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            // FinishCreateInstance completes construction through the ()V constructor. It runs
            // after SetHandle so that it acts on the bound instance; in any other order it would
            // have no handle to work with.
            _members.InstanceMethods.FinishCreateInstance (__id, this, null);
        }

        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            // Returning the static _members makes the base Java.Lang.Object code use the same
            // field and method lookup table as the properties above.
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass {
            // ThresholdClass and ThresholdType report the Java class and the managed type this
            // wrapper was registered for. The base class compares them with the actual runtime
            // type of the object.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Built once per type from the JNI class name and the managed type. The name must match
        /// the Register attribute on the class, since every property, both constructors and
        /// class_ref resolve through this one table; it is never reassigned.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_POLICE_VEHICLE_DATA", typeof (NET_POLICE_VEHICLE_DATA));
    }
}
