/*
 * Wraps a Java object that describes a time span by its begin and end hour, minute and second,
 * plus an int record mask; each value is an int property. Each getter and setter makes one JNI
 * field access on the Java instance referenced by Handle, through the shared static _members
 * table. Nothing is cached on the managed side, so a value set from C# is visible to Java code at
 * once, and the reverse. The properties are independent: no code here checks that the begin time
 * comes before the end time.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK
{
    [global::Android.Runtime.RegisterAttribute("com/company/NetSDK/NET_CFG_TIME_SECTION", DoNotGenerateAcw=true)]
    public class NET_CFG_TIME_SECTION : global::Java.Lang.Object, global::Java.IO.ISerializable
    {
        /// <summary>
        /// The mask is read and written as one whole int; any meaning of its bits belongs to the
        /// code that consumes it.
        /// </summary>
        [global::Android.Runtime.Register("dwRecordMask")]
        public int DwRecordMask {
            get {
                return _members.InstanceFields.GetInt32Value("dwRecordMask.I", this);
            }
            set {
                _members.InstanceFields.SetValue("dwRecordMask.I", this, value);
            }
        }

        [global::Android.Runtime.Register("nBeginHour")]
        public int NBeginHour {
            get {
                // No range checks apply: setting NBeginHour to 25 stores 25 in the Java field
                // unchanged.
                return _members.InstanceFields.GetInt32Value("nBeginHour.I", this);
            }
            set {
                _members.InstanceFields.SetValue("nBeginHour.I", this, value);
            }
        }

        [global::Android.Runtime.Register("nBeginMin")]
        public int NBeginMin {
            get {
                // Minutes are stored as given; 75 is not carried over into the hour field.
                return _members.InstanceFields.GetInt32Value("nBeginMin.I", this);
            }
            set {
                _members.InstanceFields.SetValue("nBeginMin.I", this, value);
            }
        }

        [global::Android.Runtime.Register("nBeginSec")]
        public int NBeginSec {
            get {
                return _members.InstanceFields.GetInt32Value("nBeginSec.I", this);
            }
            set {
                _members.InstanceFields.SetValue("nBeginSec.I", this, value);
            }
        }

        [global::Android.Runtime.Register("nEndHour")]
        public int NEndHour {
            get {
                // End fields are set separately from begin fields, so a span with NBeginHour 10
                // and NEndHour 8 is accepted as it is.
                return _members.InstanceFields.GetInt32Value("nEndHour.I", this);
            }
            set {
                _members.InstanceFields.SetValue("nEndHour.I", this, value);
            }
        }

        [global::Android.Runtime.Register("nEndMin")]
        public int NEndMin {
            get {
                return _members.InstanceFields.GetInt32Value("nEndMin.I", this);
            }
            set {
                _members.InstanceFields.SetValue("nEndMin.I", this, value);
            }
        }

        [global::Android.Runtime.Register("nEndSec")]
        public int NEndSec {
            get {
                return _members.InstanceFields.GetInt32Value("nEndSec.I", this);
            }
            set {
                _members.InstanceFields.SetValue("nEndSec.I", this, value);
            }
        }

        /// <summary>
        /// Declared with new to hide the base member, so code that names this type gets this
        /// class's own Java class handle, taken from _members.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returning _members lets the base object machinery resolve members against this class
        /// rather than the base class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType let the base object machinery tell this bound type
        /// apart from a managed subclass of it.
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
        /// The runtime uses this constructor when it wraps a Java instance that already exists; no
        /// new Java object is created.
        /// </summary>
        protected NET_CFG_TIME_SECTION (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe NET_CFG_TIME_SECTION () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Handle is already set when construction started on the Java side, and in that case
            // no second instance is made.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // Creates the Java object through its no-argument constructor. The handle must be
                // set before FinishCreateInstance runs, so the steps stay in this order.
                JniObjectReference native_ctor = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                SetHandle (native_ctor.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

        /// <summary>
        /// The JNI name here has to match the Java class exactly; every field accessor above
        /// depends on this table.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/company/NetSDK/NET_CFG_TIME_SECTION", typeof (NET_CFG_TIME_SECTION));
    }
}
