/*
 * Binds a Java class that carries three int constants for a GPS position result: 0 for unknown, 1
 * for failed and 2 for succeed. Besides the constants it has only the peer plumbing and a
 * no-argument constructor that creates a Java instance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK {
    [global::Android.Runtime.Register ("com/company/NetSDK/NET_GPS_POSITION_RESULT", DoNotGenerateAcw=true)]
    public class NET_GPS_POSITION_RESULT : global::Java.Lang.Object, global::Java.IO.ISerializable {
        /// <summary>
        /// class_ref hands out the JNI class handle held by the shared member table, for code that
        /// needs the raw class reference.
        /// </summary>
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

    protected NET_GPS_POSITION_RESULT (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// There is one member table per class, built once and shared by all instances, and the
        /// base Object reaches it through JniPeerMembers.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_GPS_POSITION_RESULT", typeof (NET_GPS_POSITION_RESULT));

        /// <summary>
        /// These are C# const values, so callers compile the numbers in. If the Java constants
        /// change, dependent code must be rebuilt to see the new values.
        /// </summary>
        [global::Android.Runtime.Register ("NET_GPS_POSITION_RESULT_FAILED")]
        public const int NetGpsPositionResultFailed = (int) 1;

        [global::Android.Runtime.Register ("NET_GPS_POSITION_RESULT_SUCCEED")]
        public const int NetGpsPositionResultSucceed = (int) 2;

        [global::Android.Runtime.Register ("NET_GPS_POSITION_RESULT_UNKNOWN")]
        public const int NetGpsPositionResultUnknown = (int) 0;

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_GPS_POSITION_RESULT']/constructor[@name='NET_GPS_POSITION_RESULT' and count(parameter)=0]"
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe NET_GPS_POSITION_RESULT () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base constructor was passed a zero handle, so a non-zero one here means a peer
            // was already attached and creation is skipped.
            if (Handle != IntPtr.Zero)
                return;

            try {

                var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

    }
}
