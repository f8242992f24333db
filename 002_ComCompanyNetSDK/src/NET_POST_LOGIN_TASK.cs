/*
 * Wraps a Java object of class com/company/NetSDK/NET_POST_LOGIN_TASK so managed code can read and
 * write its six fields in place: a boolean, two longs, an int, a String and a nested
 * NET_DEVICEINFO_Ex object. Every accessor reads or writes the Java field through the static
 * _members table on each call, so values live only on the Java side. The constructors bind the
 * wrapper the same way NET_POLICE_VEHICLE_DATA does.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Company.NetSDK
{
    [global::Android.Runtime.Register ("com/company/NetSDK/NET_POST_LOGIN_TASK", DoNotGenerateAcw=true)]
    public class NET_POST_LOGIN_TASK : global::Java.Lang.Object, global::Java.IO.ISerializable
    {
        [Register ("bOnline")]
        public bool BOnline {
            // Z is the JNI signature for a Java boolean, read and written here as a C# bool.
            get { return _members.InstanceFields.GetBooleanValue("bOnline.Z", this); }
            set { _members.InstanceFields.SetValue("bOnline.Z", this, value); }
        }

        [Register ("lLoginID")]
        public long LLoginID {
            get { return _members.InstanceFields.GetInt64Value("lLoginID.J", this); }
            set { _members.InstanceFields.SetValue("lLoginID.J", this, value); }
        }

        /// <summary>
        /// NDVRPort has signature J, a 64-bit Java long like LLoginID, while NError uses a 32-bit
        /// int; the C# types match the Java ones exactly.
        /// </summary>
        [Register ("nDVRPort")]
        public long NDVRPort {
            get { return _members.InstanceFields.GetInt64Value("nDVRPort.J", this); }
            set { _members.InstanceFields.SetValue("nDVRPort.J", this, value); }
        }

        [Register ("nError")]
        public int NError {
            get { return _members.InstanceFields.GetInt32Value("nError.I", this); }
            set { _members.InstanceFields.SetValue("nError.I", this, value); }
        }

        [Register ("pchDVRIP")]
        public string? PchDVRIP {
            get {
                // GetString turns the Java String held in the field into a managed string and,
                // with TransferLocalRef, releases the local reference it was handed.
                return global::Android.Runtime.JNIEnv.GetString(_members.InstanceFields.GetObjectValue("pchDVRIP.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // NewString makes a local Java String from the managed value. The finally block
                // deletes that local reference once the field holds its own.
                var __v = global::Android.Runtime.JNIEnv.NewString (value);
                try {
                    _members.InstanceFields.SetValue("pchDVRIP.Ljava/lang/String;", this, new JniObjectReference(__v));
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
                }
            }
        }

        [Register ("stuDeviceInfo")]
        public global::Com.Company.NetSDK.NET_DEVICEINFO_Ex? StuDeviceInfo {
            get {
                // GetObject returns a managed NET_DEVICEINFO_Ex wrapper for the nested Java
                // object, reusing an existing wrapper for the same instance if one is registered,
                // and takes over the local reference.
                return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.NET_DEVICEINFO_Ex>(_members.InstanceFields.GetObjectValue("stuDeviceInfo.Lcom/company/NetSDK/NET_DEVICEINFO_Ex;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // The field is set to a reference to the Java object behind value, so changes made
                // later through that same NET_DEVICEINFO_Ex wrapper are visible through this
                // property.
                var __v = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue("stuDeviceInfo.Lcom/company/NetSDK/NET_DEVICEINFO_Ex;", this, new JniObjectReference(__v));
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
                }
            }
        }

        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "<Pending>")]
        protected NET_POST_LOGIN_TASK (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Register (".ctor", "()V", "")]
        public unsafe NET_POST_LOGIN_TASK () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "()V";

            // A non-zero handle means the runtime is wrapping a Java instance created first, so no
            // new Java object is made.
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

            var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            // The order is the same as in the other constructor: obtain the Java object, bind it
            // with SetHandle, then run ()V on it.
            _members.InstanceMethods.FinishCreateInstance (__id, this, null);
        }

        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Keyed by this class's JNI name, which must match the Register attribute above for every
        /// field lookup to resolve.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_POST_LOGIN_TASK", typeof (NET_POST_LOGIN_TASK));
    }
}
