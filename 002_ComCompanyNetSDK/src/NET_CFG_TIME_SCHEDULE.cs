/*
 * Binds a Java object that holds a holiday flag and a two-dimensional array of SDK_TSECT objects,
 * and exposes both as C# properties. Reads and writes go through the shared static _members table
 * and act on the Java instance behind Handle. On each access, the array property converts between
 * a managed list of SDK_TSECT arrays and a Java array of arrays. When writing, it releases the
 * temporary JNI reference it creates.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK
{
    [global::Android.Runtime.RegisterAttribute("com/company/NetSDK/NET_CFG_TIME_SCHEDULE", DoNotGenerateAcw=true)]
    public class NET_CFG_TIME_SCHEDULE : global::Java.Lang.Object, global::Java.IO.ISerializable
    {
        [global::Android.Runtime.Register("bEnableHoliday")]
        public bool BEnableHoliday {
            get {
                return _members.InstanceFields.GetBooleanValue("bEnableHoliday.Z", this);
            }
            set {
                _members.InstanceFields.SetValue("bEnableHoliday.Z", this, value);
            }
        }

        [global::Android.Runtime.Register("stuTimeSection")]
        public global::System.Collections.Generic.IList<global::Com.Company.NetSDK.SDK_TSECT[]> StuTimeSection {
            get {
                // "[[L...;" marks a Java array whose elements are themselves arrays.
                // TransferLocalRef hands the local reference from the field read to the returned
                // wrapper, so the getter does not delete it. Each read repeats the JNI call, so
                // hold the result in a local variable when looping.
                return global::Android.Runtime.JavaArray<global::Com.Company.NetSDK.SDK_TSECT[]>.FromJniHandle (_members.InstanceFields.GetObjectValue ("stuTimeSection.[[Lcom/company/NetSDK/SDK_TSECT;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // Builds the Java array from value behind a temporary local reference; once
                // SetValue stores it, the field keeps its own reference.
                global::System.IntPtr native_value = global::Android.Runtime.JavaArray<global::Com.Company.NetSDK.SDK_TSECT[]>.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("stuTimeSection.[[Lcom/company/NetSDK/SDK_TSECT;", this, new JniObjectReference (native_value));
                } finally {
                    // The finally block releases the local reference even if SetValue throws, so
                    // repeated assignments do not fill the JNI local reference table.
                    JNIEnv.DeleteLocalRef (native_value);
                }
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
        /// Wraps an existing Java instance; the runtime calls this when it meets a Java object of
        /// this class that has no managed peer yet.
        /// </summary>
        protected NET_CFG_TIME_SCHEDULE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe NET_CFG_TIME_SCHEDULE () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creating a Java instance when the Java side has already made one and bound it
            // here.
            if (Handle != IntPtr.Zero)
                return;

            try {
                JniObjectReference native_ctor = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                SetHandle (native_ctor.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

        /// <summary>
        /// Static, so one lookup table serves every instance; class_ref, ThresholdClass and
        /// JniPeerMembers all read from it.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/company/NetSDK/NET_CFG_TIME_SCHEDULE", typeof (NET_CFG_TIME_SCHEDULE));
    }
}
