/*
 * Binds a Java object describing a hang-up: a boolean flag, an int reason code and two nested
 * objects of types NET_HANGUP_OVER_SEAS_CLOUD_FROM and NET_HANGUP_OVER_SEAS_CLOUD_TO. Primitive
 * properties read and write the Java fields over JNI on each access. The nested properties return
 * a managed wrapper for whatever object the Java field holds at that moment. When set, they store
 * a reference to the given wrapper's Java object, so later changes made through that wrapper show
 * in this object's field.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK {
    [global::Android.Runtime.Register ("com/company/NetSDK/NET_HANGUP_OVER_SEAS_CLOUD", DoNotGenerateAcw=true)]
    public class NET_HANGUP_OVER_SEAS_CLOUD : global::Java.Lang.Object, global::Java.IO.ISerializable {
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

    protected NET_HANGUP_OVER_SEAS_CLOUD (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_HANGUP_OVER_SEAS_CLOUD", typeof (NET_HANGUP_OVER_SEAS_CLOUD));

        /// <summary>
        /// Z is the JNI code for a Java boolean, read and written as a C# bool.
        /// </summary>
        [global::Android.Runtime.Register ("bToEnable")]
        public unsafe bool BToEnable {
            get {
                return _members.InstanceFields.GetBooleanValue ("bToEnable.Z", this);
            }
            set {
                _members.InstanceFields.SetValue ("bToEnable.Z", this, value);
            }
        }

        [global::Android.Runtime.Register ("nHangupReason")]
        public unsafe int NHangupReason {
            get {
                // The reason is an unchecked int, and this binding gives its codes no names.
                return _members.InstanceFields.GetInt32Value ("nHangupReason.I", this);
            }
            set {
                _members.InstanceFields.SetValue ("nHangupReason.I", this, value);
            }
        }

        [global::Android.Runtime.Register ("stuFrom")]
        public unsafe global::Com.Company.NetSDK.NET_HANGUP_OVER_SEAS_CLOUD_FROM StuFrom {
            get {
                // The descriptor names NET_HANGUP_OVER_SEAS_CLOUD_FROM. GetObject takes ownership
                // of the returned local reference and wraps it as that type.
                return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.NET_HANGUP_OVER_SEAS_CLOUD_FROM> (_members.InstanceFields.GetObjectValue ("stuFrom.Lcom/company/NetSDK/NET_HANGUP_OVER_SEAS_CLOUD_FROM;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // A local reference to the value's Java object exists only for the SetValue call
                // and is deleted in finally, even if the write fails. The field's own reference
                // keeps the object alive.
                global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("stuFrom.Lcom/company/NetSDK/NET_HANGUP_OVER_SEAS_CLOUD_FROM;", this, new JniObjectReference (native_value));
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        [global::Android.Runtime.Register ("stuTo")]
        public unsafe global::Com.Company.NetSDK.NET_HANGUP_OVER_SEAS_CLOUD_TO StuTo {
            get {
                // This follows the same pattern as StuFrom, with the _TO class in the descriptor.
                // If the descriptor does not match the Java field type, the field lookup fails.
                return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.NET_HANGUP_OVER_SEAS_CLOUD_TO> (_members.InstanceFields.GetObjectValue ("stuTo.Lcom/company/NetSDK/NET_HANGUP_OVER_SEAS_CLOUD_TO;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("stuTo.Lcom/company/NetSDK/NET_HANGUP_OVER_SEAS_CLOUD_TO;", this, new JniObjectReference (native_value));
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_HANGUP_OVER_SEAS_CLOUD']/constructor[@name='NET_HANGUP_OVER_SEAS_CLOUD' and count(parameter)=0]"
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe NET_HANGUP_OVER_SEAS_CLOUD () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Zero was passed to the base constructor, so any handle present here came from an
            // earlier attachment and a new Java object is not needed.
            if (Handle != IntPtr.Zero)
                return;

            try {

                // The Java object is allocated for GetType(), bound to this by SetHandle, then
                // initialised by FinishCreateInstance with the ()V constructor.
                // FinishCreateInstance needs the handle, so the order is fixed.
                var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

    }
}
