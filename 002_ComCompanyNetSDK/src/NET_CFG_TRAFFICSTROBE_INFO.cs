/*
 * Exposes a Java object's fields as C# properties: a flag, two int arrays that each have a
 * separate int count, another int field, three nested Java objects and a byte array. Primitive
 * fields are read and written directly by JNI name and type. Arrays are converted between managed
 * lists and Java arrays on every access. Object fields are mapped to their managed peers through
 * Java.Lang.Object.GetObject. Everything runs through the shared static _members table against the
 * Java instance behind Handle, so that instance must exist before any property is used; the public
 * constructor creates it, or the protected one wraps it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK
{
    [global::Android.Runtime.RegisterAttribute("com/company/NetSDK/NET_CFG_TRAFFICSTROBE_INFO", DoNotGenerateAcw=true)]
    public class NET_CFG_TRAFFICSTROBE_INFO : global::Java.Lang.Object, global::Java.IO.ISerializable
    {
        [global::Android.Runtime.Register("bEnable")]
        public bool BEnable {
            get {
                // "Z" is the JNI code for boolean, and it must match the Java field's type for the
                // lookup to succeed.
                return _members.InstanceFields.GetBooleanValue("bEnable.Z", this);
            }
            set {
                _members.InstanceFields.SetValue("bEnable.Z", this, value);
            }
        }

        [global::Android.Runtime.Register("emAllSnapCar")]
        public global::System.Collections.Generic.IList<int> EmAllSnapCar {
            get {
                // Returns a wrapper over the Java int array. The list's length comes from the
                // array itself, not from NAllSnapCarCount.
                return global::Android.Runtime.JavaArray<int>.FromJniHandle (_members.InstanceFields.GetObjectValue ("emAllSnapCar.[I", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // Turns value into a Java int array behind a temporary local reference, which
                // SetValue then stores in the field.
                global::System.IntPtr native_value = global::Android.Runtime.JavaArray<int>.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("emAllSnapCar.[I", this, new JniObjectReference (native_value));
                } finally {
                    // The finally block releases the local reference whether SetValue succeeds or
                    // throws.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        [global::Android.Runtime.Register("emCtrlType")]
        public global::System.Collections.Generic.IList<int> EmCtrlType {
            get {
                // Same conversion as EmAllSnapCar but for a different field; its count is kept
                // separately in NCtrlTypeCount.
                return global::Android.Runtime.JavaArray<int>.FromJniHandle (_members.InstanceFields.GetObjectValue ("emCtrlType.[I", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                global::System.IntPtr native_value = global::Android.Runtime.JavaArray<int>.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("emCtrlType.[I", this, new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        [global::Android.Runtime.Register("emCtrlTypeOnDisconnect")]
        public int EmCtrlTypeOnDisconnect {
            get {
                // Plain int field with no enum mapping, so the value is stored and returned
                // exactly as given.
                return _members.InstanceFields.GetInt32Value("emCtrlTypeOnDisconnect.I", this);
            }
            set {
                _members.InstanceFields.SetValue("emCtrlTypeOnDisconnect.I", this, value);
            }
        }

        [global::Android.Runtime.Register("nAllSnapCarCount")]
        public int NAllSnapCarCount {
            get {
                // Nothing ties this count to EmAllSnapCar: assigning a 4-element list leaves this
                // value unchanged, so callers must set both.
                return _members.InstanceFields.GetInt32Value("nAllSnapCarCount.I", this);
            }
            set {
                _members.InstanceFields.SetValue("nAllSnapCarCount.I", this, value);
            }
        }

        [global::Android.Runtime.Register("nCtrlTypeCount")]
        public int NCtrlTypeCount {
            get {
                // Like NAllSnapCarCount, this is independent of the array it counts and is never
                // updated by the EmCtrlType setter.
                return _members.InstanceFields.GetInt32Value("nCtrlTypeCount.I", this);
            }
            set {
                _members.InstanceFields.SetValue("nCtrlTypeCount.I", this, value);
            }
        }

        [global::Android.Runtime.Register("stuEventHandler")]
        public global::Com.Company.NetSDK.NET_ALARM_MSG_HANDLE StuEventHandler {
            get {
                // GetObject returns the managed peer for the Java object stored in the field,
                // creating one if none exists yet. TransferLocalRef lets it take over the local
                // reference from the field read.
                return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.NET_ALARM_MSG_HANDLE> (_members.InstanceFields.GetObjectValue ("stuEventHandler.Lcom/company/NetSDK/NET_ALARM_MSG_HANDLE;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // Gets a local reference to value's Java instance for this call only; once stored,
                // the field holds its own reference.
                global::System.IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("stuEventHandler.Lcom/company/NetSDK/NET_ALARM_MSG_HANDLE;", this, new JniObjectReference (native_value));
                } finally {
                    // Released in finally, so repeated assignments do not pile up local
                    // references.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        [global::Android.Runtime.Register("stuEventHandlerClose")]
        public global::Com.Company.NetSDK.NET_ALARM_MSG_HANDLE StuEventHandlerClose {
            get {
                // Reads a separate field of the same Java type as StuEventHandler; assigning one
                // of these properties does not change the other.
                return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.NET_ALARM_MSG_HANDLE> (_members.InstanceFields.GetObjectValue ("stuEventHandlerClose.Lcom/company/NetSDK/NET_ALARM_MSG_HANDLE;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                global::System.IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("stuEventHandlerClose.Lcom/company/NetSDK/NET_ALARM_MSG_HANDLE;", this, new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        [global::Android.Runtime.Register("stuStationaryOpen")]
        public global::Com.Company.NetSDK.NET_CFG_STATIONARY_OPEN StuStationaryOpen {
            get {
                // Returns the nested Java object as its managed peer. Setting that peer's own
                // properties changes the same Java object this field refers to.
                return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.NET_CFG_STATIONARY_OPEN> (_members.InstanceFields.GetObjectValue ("stuStationaryOpen.Lcom/company/NetSDK/NET_CFG_STATIONARY_OPEN;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                global::System.IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("stuStationaryOpen.Lcom/company/NetSDK/NET_CFG_STATIONARY_OPEN;", this, new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        [global::Android.Runtime.Register("szOrderIP")]
        public global::System.Collections.Generic.IList<byte> SzOrderIP {
            get {
                // A byte array exposed as IList<byte>. No text encoding or terminator handling
                // happens here, so callers convert the bytes themselves.
                return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("szOrderIP.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // Builds a Java byte array from value under a temporary local reference, which the
                // finally block deletes after the store.
                global::System.IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("szOrderIP.[B", this, new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Declared with new to hide the base member; it returns this class's Java class handle
        /// from _members.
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
        /// Lets the base object machinery compare an instance's runtime type against this bound
        /// class.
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
        /// The runtime calls this to wrap a Java instance that already exists, instead of creating
        /// a new one.
        /// </summary>
        protected NET_CFG_TRAFFICSTROBE_INFO (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe NET_CFG_TRAFFICSTROBE_INFO () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle means the Java side created the object first, so construction stops
            // here.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // Creates the Java object through its no-argument constructor. SetHandle must run
                // before FinishCreateInstance, which completes construction on the now-bound
                // object.
                JniObjectReference native_ctor = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                SetHandle (native_ctor.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

        /// <summary>
        /// Static and shared: it pairs the JNI class name with this managed type, and all the field
        /// accessors above look up their fields through it.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/company/NetSDK/NET_CFG_TRAFFICSTROBE_INFO", typeof (NET_CFG_TRAFFICSTROBE_INFO));
    }
}
