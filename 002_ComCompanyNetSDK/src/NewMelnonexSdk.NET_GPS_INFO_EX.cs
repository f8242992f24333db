/*
 * Exposes a Java object holding an altitude as a double and latitude and longitude as ints to C#.
 * Each property reads or writes the Java field directly over JNI rather than keeping a managed
 * copy. A static member table, shared by every instance, resolves the Java class and the fields.
 * The public constructor creates a new Java object through that table, while the protected one
 * wraps an existing Java reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK {
    /// <summary>
    /// The Register name ties this type to its Java class. DoNotGenerateAcw means no Java wrapper
    /// class is emitted for it, so the Java class has to exist in the linked library.
    /// </summary>
    [global::Android.Runtime.Register ("com/company/NetSDK/NET_GPS_INFO_EX", DoNotGenerateAcw=true)]
    public class NET_GPS_INFO_EX : global::Java.Lang.Object, global::Java.IO.ISerializable {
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

    protected NET_GPS_INFO_EX (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_GPS_INFO_EX", typeof (NET_GPS_INFO_EX));

        [global::Android.Runtime.Register ("nAltitude")]
        public unsafe double NAltitude {
            get {
                return _members.InstanceFields.GetDoubleValue ("nAltitude.D", this);
            }
            set {
                _members.InstanceFields.SetValue ("nAltitude.D", this, value);
            }
        }

        [global::Android.Runtime.Register ("nLatidude")]
        public unsafe int NLatidude {
            get {
                return _members.InstanceFields.GetInt32Value ("nLatidude.I", this);
            }
            set {
                _members.InstanceFields.SetValue ("nLatidude.I", this, value);
            }
        }

        [global::Android.Runtime.Register ("nLongitude")]
        public unsafe int NLongitude {
            get {
                return _members.InstanceFields.GetInt32Value ("nLongitude.I", this);
            }
            set {
                _members.InstanceFields.SetValue ("nLongitude.I", this, value);
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_GPS_INFO_EX']/constructor[@name='NET_GPS_INFO_EX' and count(parameter)=0]"
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe NET_GPS_INFO_EX () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already set means a Java peer exists for this object, so a second
            // Java instance is not created.
            if (Handle != IntPtr.Zero)
                return;

            try {

                // Creation runs in two steps: the Java object is allocated for GetType(), then
                // SetHandle must attach it before FinishCreateInstance runs the no-argument
                // constructor on this.
                var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

    }
}
