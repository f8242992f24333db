/*
 * Mirrors a Java record of GPS status: position, height, angle and speed as doubles, several int
 * state codes, byte and short values, a byte array, an int array and a nested NET_TIME object.
 * Primitive properties read and write the Java field on each access, so two reads can differ if
 * Java code changes the field in between. Array and object properties also move a JNI local
 * reference. Getters hand the reference they receive to the wrapper. Setters create one, store it
 * into the field and delete it in a finally block.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK {
    /// <summary>
    /// ISerializable mirrors the java.io.Serializable marker on the Java class.
    /// </summary>
    [global::Android.Runtime.Register ("com/company/NetSDK/NET_GPS_STATUS_INFO", DoNotGenerateAcw=true)]
    public class NET_GPS_STATUS_INFO : global::Java.Lang.Object, global::Java.IO.ISerializable {
        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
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
    /// The runtime uses this constructor to wrap a Java instance it already holds, and transfer
    /// says whether the wrapper takes over the passed reference.
    /// </summary>
    protected NET_GPS_STATUS_INFO (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// The table is static and readonly and shared by all instances, and every field name below
        /// is looked up through it.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_GPS_STATUS_INFO", typeof (NET_GPS_STATUS_INFO));

        [global::Android.Runtime.Register ("angle")]
        public unsafe double Angle {
            get {
                // The .D descriptor is a Java double, which is 64-bit like the C# double.
                return _members.InstanceFields.GetDoubleValue ("angle.D", this);
            }
            set {
                _members.InstanceFields.SetValue ("angle.D", this, value);
            }
        }

        [global::Android.Runtime.Register ("antennaState")]
        public unsafe int AntennaState {
            get {
                // No range check is applied, so any int written is stored as is in the Java field.
                return _members.InstanceFields.GetInt32Value ("antennaState.I", this);
            }
            set {
                _members.InstanceFields.SetValue ("antennaState.I", this, value);
            }
        }

        /// <summary>
        /// The .B descriptor makes this a Java byte, which is signed, hence sbyte: a Java value of
        /// -1 reads back as -1, not 255.
        /// </summary>
        [global::Android.Runtime.Register ("bOffline")]
        public unsafe sbyte BOffline {
            get {
                return _members.InstanceFields.GetSByteValue ("bOffline.B", this);
            }
            set {
                _members.InstanceFields.SetValue ("bOffline.B", this, value);
            }
        }

        [global::Android.Runtime.Register ("bSNR")]
        public unsafe sbyte BSNR {
            get {
                return _members.InstanceFields.GetSByteValue ("bSNR.B", this);
            }
            set {
                _members.InstanceFields.SetValue ("bSNR.B", this, value);
            }
        }

        [global::Android.Runtime.Register ("DvrSerial")]
        public unsafe global::System.Collections.Generic.IList<byte> DvrSerial {
            get {
                // GetObjectValue returns a local reference to the Java byte array.
                // TransferLocalRef lets JavaArray take it over, so no release is needed here.
                return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("DvrSerial.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set  {
                // The local handle lives only until the finally block. The field keeps its own
                // reference to the array, so deleting the local one afterwards does not drop the
                // stored value.
                global::System.IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("DvrSerial.[B", this, new JniObjectReference (native_value));
                } finally {
                    // This runs even when SetValue throws, so failed writes do not leave local
                    // references behind.
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        [global::Android.Runtime.Register ("emDateSource")]
        public unsafe int EmDateSource {
            get {
                return _members.InstanceFields.GetInt32Value ("emDateSource.I", this);
            }
            set {
                _members.InstanceFields.SetValue ("emDateSource.I", this, value);
            }
        }

        [global::Android.Runtime.Register ("height")]
        public unsafe double Height {
            get {
                return _members.InstanceFields.GetDoubleValue ("height.D", this);
            }
            set {
                _members.InstanceFields.SetValue ("height.D", this, value);
            }
        }

        [global::Android.Runtime.Register ("latidude")]
        public unsafe double Latidude {
            get {
                return _members.InstanceFields.GetDoubleValue ("latidude.D", this);
            }
            set {
                _members.InstanceFields.SetValue ("latidude.D", this, value);
            }
        }

        [global::Android.Runtime.Register ("longitude")]
        public unsafe double Longitude {
            get {
                return _members.InstanceFields.GetDoubleValue ("longitude.D", this);
            }
            set {
                _members.InstanceFields.SetValue ("longitude.D", this, value);
            }
        }

        [global::Android.Runtime.Register ("nAlarmCount")]
        public unsafe int NAlarmCount {
            get {
                return _members.InstanceFields.GetInt32Value ("nAlarmCount.I", this);
            }
            set {
                _members.InstanceFields.SetValue ("nAlarmCount.I", this, value);
            }
        }

        [global::Android.Runtime.Register ("nAlarmState")]
        public unsafe global::System.Collections.Generic.IList<int> NAlarmState {
            get {
                return global::Android.Runtime.JavaArray<int>.FromJniHandle (_members.InstanceFields.GetObjectValue ("nAlarmState.[I", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set  {
                global::System.IntPtr native_value = global::Android.Runtime.JavaArray<int>.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("nAlarmState.[I", this, new JniObjectReference (native_value));
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        [global::Android.Runtime.Register ("orientationState")]
        public unsafe int OrientationState {
            get {
                return _members.InstanceFields.GetInt32Value ("orientationState.I", this);
            }
            set {
                _members.InstanceFields.SetValue ("orientationState.I", this, value);
            }
        }

        [global::Android.Runtime.Register ("revTime")]
        public unsafe global::Com.Company.NetSDK.NET_TIME RevTime {
            get {
                // The L...; descriptor must name the exact Java class of the field. GetObject
                // wraps the returned reference as a NET_TIME and takes ownership of it.
                return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.NET_TIME> (_members.InstanceFields.GetObjectValue ("revTime.Lcom/company/NetSDK/NET_TIME;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // JNIEnv.ToLocalJniHandle gives a new local reference to the NET_TIME's Java
                // object, which SetValue stores in the field before the finally block deletes it.
                global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("revTime.Lcom/company/NetSDK/NET_TIME;", this, new JniObjectReference (native_value));
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        [global::Android.Runtime.Register ("speed")]
        public unsafe double Speed {
            get {
                return _members.InstanceFields.GetDoubleValue ("speed.D", this);
            }
            set {
                _members.InstanceFields.SetValue ("speed.D", this, value);
            }
        }

        [global::Android.Runtime.Register ("starCount")]
        public unsafe short StarCount {
            get {
                // .S reads a 16-bit Java short, so values stay within -32768 to 32767.
                return _members.InstanceFields.GetInt16Value ("starCount.S", this);
            }
            set {
                // A C# short passes through unchanged, and the property type rules out values
                // outside the Java short range.
                _members.InstanceFields.SetValue ("starCount.S", this, value);
            }
        }

        [global::Android.Runtime.Register ("workStae")]
        public unsafe int WorkStae {
            get {
                return _members.InstanceFields.GetInt32Value ("workStae.I", this);
            }
            set {
                _members.InstanceFields.SetValue ("workStae.I", this, value);
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_GPS_STATUS_INFO']/constructor[@name='NET_GPS_STATUS_INFO' and count(parameter)=0]"
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe NET_GPS_STATUS_INFO () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a peer is already attached to this object, the Java instance exists and the steps
            // below must not create another.
            if (Handle != IntPtr.Zero)
                return;

            try {

                // GetType() lets a subclass instance be created under its own type. SetHandle has
                // to run before FinishCreateInstance, which calls the ()V constructor on the
                // object this now wraps.
                var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

    }
}
