/*
 * Binds a Java object made of five byte-array fields, each exposed as a C# IList<byte>. Every get
 * asks JNI for the field's current array and wraps it. Every set builds a Java byte array from the
 * list, writes it into the field and releases the temporary local reference in finally. Nothing is
 * cached on the managed side, so each access costs a JNI round trip and reflects the field's state
 * at that moment.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK {
    /// <summary>
    /// With DoNotGenerateAcw, the Java class is taken from the library as is and no Java wrapper is
    /// produced for this type.
    /// </summary>
    [global::Android.Runtime.Register ("com/company/NetSDK/NET_HANGUP_OVER_SEAS_CLOUD_FROM", DoNotGenerateAcw=true)]
    public class NET_HANGUP_OVER_SEAS_CLOUD_FROM : global::Java.Lang.Object, global::Java.IO.ISerializable {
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
    /// This is used when a Java reference to this class reaches C#. transfer decides whether the
    /// wrapper takes over that reference or leaves the caller's intact.
    /// </summary>
    protected NET_HANGUP_OVER_SEAS_CLOUD_FROM (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// The shared static table is keyed by the Java class name. All five fields below are
        /// resolved through it with the .[B descriptor, a Java byte[].
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_HANGUP_OVER_SEAS_CLOUD_FROM", typeof (NET_HANGUP_OVER_SEAS_CLOUD_FROM));

        [global::Android.Runtime.Register ("szCallResourcesType")]
        public unsafe global::System.Collections.Generic.IList<byte> SzCallResourcesType {
            get {
                // TransferLocalRef hands the local array reference from GetObjectValue to
                // JavaArray, which then owns releasing it.
                return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("szCallResourcesType.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set  {
                // ToLocalJniHandle creates a Java byte array from value and returns a local
                // reference to it. The field stores its own reference, so deleting the local one
                // afterwards leaves the stored array in place.
                global::System.IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("szCallResourcesType.[B", this, new JniObjectReference (native_value));
                } finally {
                    // This sits in finally so that a failing SetValue still frees the local
                    // reference. Without it, each write would leave one more local reference
                    // alive.
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        [global::Android.Runtime.Register ("szDeviceClass")]
        public unsafe global::System.Collections.Generic.IList<byte> SzDeviceClass {
            get {
                // Each field has its own descriptor string. The name before the dot must match the
                // Java field exactly, because it is resolved by name at runtime.
                return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("szDeviceClass.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set  {
                global::System.IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("szDeviceClass.[B", this, new JniObjectReference (native_value));
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        [global::Android.Runtime.Register ("szLongNumber")]
        public unsafe global::System.Collections.Generic.IList<byte> SzLongNumber {
            get {
                return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("szLongNumber.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set  {
                global::System.IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("szLongNumber.[B", this, new JniObjectReference (native_value));
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        [global::Android.Runtime.Register ("szShortNumber")]
        public unsafe global::System.Collections.Generic.IList<byte> SzShortNumber {
            get {
                return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("szShortNumber.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set  {
                global::System.IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("szShortNumber.[B", this, new JniObjectReference (native_value));
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        [global::Android.Runtime.Register ("szSN")]
        public unsafe global::System.Collections.Generic.IList<byte> SzSN {
            get {
                // Java bytes are signed but this list is typed byte, so a Java -1 element appears
                // here as 255.
                return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("szSN.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set  {
                global::System.IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("szSN.[B", this, new JniObjectReference (native_value));
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_HANGUP_OVER_SEAS_CLOUD_FROM']/constructor[@name='NET_HANGUP_OVER_SEAS_CLOUD_FROM' and count(parameter)=0]"
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe NET_HANGUP_OVER_SEAS_CLOUD_FROM () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A zero handle was passed to the base constructor, so a non-zero one means the Java
            // peer already exists and creation ends here.
            if (Handle != IntPtr.Zero)
                return;

            try {

                // Allocation uses GetType() so a subclass keeps its own type. SetHandle takes
                // ownership of the local reference as the object's handle before
                // FinishCreateInstance runs the ()V constructor.
                var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

    }
}
