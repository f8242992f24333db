/*
 * Exposes a Java object's four instance fields, one boolean and three ints, as C# properties, and
 * either creates that Java object or wraps one that already exists. Every getter and setter goes
 * through the shared static _members table. That table finds a field by its name plus a JNI type
 * suffix, then reads or writes it on the Java instance tied to this object's Handle. A Java
 * instance must therefore exist before any property is touched: the public constructor creates
 * one, or the runtime wraps an existing one through the protected constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK
{
    /// <summary>
    /// DoNotGenerateAcw means no Java wrapper class is emitted for this type, because the named
    /// Java class is expected to exist already. The string must match that class's JNI name
    /// exactly, or the _members lookups cannot find it.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("com/company/NetSDK/NET_CFG_TEMPERATURE_ABNORMAL_INFO", DoNotGenerateAcw=true)]
    public class NET_CFG_TEMPERATURE_ABNORMAL_INFO : global::Java.Lang.Object, global::Java.IO.ISerializable
    {
        [global::Android.Runtime.Register("bEnabled")]
        public bool BEnabled {
            get {
                // ".Z" is the JNI signature for boolean. The suffix must match the Java field's
                // declared type, or the field lookup misses.
                return _members.InstanceFields.GetBooleanValue("bEnabled.Z", this);
            }
            set {
                _members.InstanceFields.SetValue("bEnabled.Z", this, value);
            }
        }

        [global::Android.Runtime.Register("nMaxTemperature")]
        public int NMaxTemperature {
            get {
                // Ints pass through with no range check, so a negative or very large value is
                // stored and returned exactly as given.
                return _members.InstanceFields.GetInt32Value("nMaxTemperature.I", this);
            }
            set {
                _members.InstanceFields.SetValue("nMaxTemperature.I", this, value);
            }
        }

        [global::Android.Runtime.Register("nReportInterval")]
        public int NReportInterval {
            get {
                return _members.InstanceFields.GetInt32Value("nReportInterval.I", this);
            }
            set {
                _members.InstanceFields.SetValue("nReportInterval.I", this, value);
            }
        }

        [global::Android.Runtime.Register("nTemperatureCalibration")]
        public int NTemperatureCalibration {
            get {
                return _members.InstanceFields.GetInt32Value("nTemperatureCalibration.I", this);
            }
            set {
                _members.InstanceFields.SetValue("nTemperatureCalibration.I", this, value);
            }
        }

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
        /// The runtime uses this constructor to wrap a Java instance that already exists; transfer
        /// says whether this object takes over the passed reference.
        /// </summary>
        protected NET_CFG_TEMPERATURE_ABNORMAL_INFO (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe NET_CFG_TEMPERATURE_ABNORMAL_INFO () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle means the Java side already created the object and bound it to this
            // peer, so a second Java instance must not be made.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // Passing GetType() instead of a fixed type lets a managed subclass start its own
                // Java type. SetHandle with TransferLocalRef makes this object own the new
                // reference, and FinishCreateInstance completes construction once the handle is
                // set.
                JniObjectReference native_ctor = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                SetHandle (native_ctor.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

        /// <summary>
        /// Shared by all instances: it pairs the JNI class name with this managed type, and every
        /// accessor and constructor above resolves its lookups through it.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/company/NetSDK/NET_CFG_TEMPERATURE_ABNORMAL_INFO", typeof (NET_CFG_TEMPERATURE_ABNORMAL_INFO));
    }
}
