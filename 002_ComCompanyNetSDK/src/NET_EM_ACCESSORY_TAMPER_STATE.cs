/*
 * Holds the three int constants of the Java class com/company/NetSDK/NET_EM_ACCESSORY_TAMPER_STATE
 * as C# compile-time constants: 0 for unknown, 1 for on and 2 for off. It also has the usual JNI
 * plumbing to create or wrap an instance. The class has no instance fields, so an instance carries
 * no data of its own.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK
{
    [Register ("com/company/NetSDK/NET_EM_ACCESSORY_TAMPER_STATE", DoNotGenerateAcw=true)]
    public class NET_EM_ACCESSORY_TAMPER_STATE : Java.Lang.Object, Java.IO.ISerializable
    {
        /// <summary>
        /// Register ties each constant to its Java static field name. C# inlines const values into
        /// calling code, so callers use this number directly rather than reading the Java field.
        /// </summary>
        [Register ("NET_EM_ACCESSORY_TAMPER_OFF")]
        public const int NetEmAccessoryTamperOff = (int)2;

        [Register ("NET_EM_ACCESSORY_TAMPER_ON")]
        public const int NetEmAccessoryTamperOn = (int)1;

        /// <summary>
        /// Zero, the default value of an uninitialised Java int, equals this unknown value.
        /// </summary>
        [Register ("NET_EM_ACCESSORY_TAMPER_UNKNOWN")]
        public const int NetEmAccessoryTamperUnknown = (int)0;

        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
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
        /// Lets the runtime wrap an existing Java instance of this class.
        /// </summary>
        protected NET_EM_ACCESSORY_TAMPER_STATE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_EM_ACCESSORY_TAMPER_STATE", typeof (NET_EM_ACCESSORY_TAMPER_STATE));

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_ACCESSORY_TAMPER_STATE']/constructor[@name='NET_EM_ACCESSORY_TAMPER_STATE' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe NET_EM_ACCESSORY_TAMPER_STATE () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation if this peer already has a Java object bound.
            if (Handle != IntPtr.Zero)
                return;

            // Creates the Java object, binds it to this wrapper, then completes the ()V
            // constructor, in that required order.
            var __id = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }
    }
}
