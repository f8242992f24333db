/*
 * Binds a Java class whose six int constants, 0 through 5, name GPS working states: unknown, no
 * positioning, no differential positioning, differential positioning, invalid PPS and evaluating.
 * The class adds no instance fields. Beyond the constants it offers only peer plumbing and a
 * no-argument constructor that creates a Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK {
    /// <summary>
    /// Register binds this type to the Java class name given. The Java class itself comes from the
    /// library, since no wrapper is emitted for it.
    /// </summary>
    [global::Android.Runtime.Register ("com/company/NetSDK/NET_GPS_WORK_STATUS", DoNotGenerateAcw=true)]
    public class NET_GPS_WORK_STATUS : global::Java.Lang.Object, global::Java.IO.ISerializable {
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

    protected NET_GPS_WORK_STATUS (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Holds the JNI class name and the managed type. The Java class handle used by class_ref,
        /// the thresholds and the constructor comes from this table.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_GPS_WORK_STATUS", typeof (NET_GPS_WORK_STATUS));

        // Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_GPS_WORK_STATUS']/field[@name='EM_DIFFERENTIAL_POSITIONING']"
        [global::Android.Runtime.Register ("EM_DIFFERENTIAL_POSITIONING")]
        public const int EmDifferentialPositioning = (int) 3;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_GPS_WORK_STATUS']/field[@name='EM_EVALUATING']"
        [global::Android.Runtime.Register ("EM_EVALUATING")]
        public const int EmEvaluating = (int) 5;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_GPS_WORK_STATUS']/field[@name='EM_INVALID_PPS']"
        [global::Android.Runtime.Register ("EM_INVALID_PPS")]
        public const int EmInvalidPps = (int) 4;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_GPS_WORK_STATUS']/field[@name='EM_NO_DIFFERENTIAL_POSITIONING']"
        [global::Android.Runtime.Register ("EM_NO_DIFFERENTIAL_POSITIONING")]
        public const int EmNoDifferentialPositioning = (int) 2;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_GPS_WORK_STATUS']/field[@name='EM_NO_POSITIONING']"
        [global::Android.Runtime.Register ("EM_NO_POSITIONING")]
        public const int EmNoPositioning = (int) 1;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_GPS_WORK_STATUS']/field[@name='EM_WORK_STATE_UNKNOWN']"
        [global::Android.Runtime.Register ("EM_WORK_STATE_UNKNOWN")]
        public const int EmWorkStateUnknown = (int) 0;

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_GPS_WORK_STATUS']/constructor[@name='NET_GPS_WORK_STATUS' and count(parameter)=0]"
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe NET_GPS_WORK_STATUS () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Creation is skipped when a handle is already set, so this constructor does not give
            // the object a second Java peer.
            if (Handle != IntPtr.Zero)
                return;

            try {

                // StartCreateInstance gets a Java object for GetType() and SetHandle takes over
                // its local reference. Only then can FinishCreateInstance run ()V on this.
                var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

    }
}
