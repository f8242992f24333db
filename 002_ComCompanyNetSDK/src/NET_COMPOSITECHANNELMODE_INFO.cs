/*
 * Lets managed code read and write the fields of a live Java object that holds an int, an array of
 * NET_COMPOSITECHANNELMODE_WINDOWS objects and a byte array. Each property turns into a JNI field
 * get or set through the static _members, keyed by field name plus JNI type descriptor. No field
 * value is cached on the managed side. Array setters pass Java a temporary local reference and
 * release it afterwards, while getters take ownership of the local reference that the field read
 * returns.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK
{
    // Metadata.xml XPath class reference: path="/package[@name='com.company.NetSDK']/class[@name='NET_COMPOSITECHANNELMODE_INFO']"
    [global::Android.Runtime.Register("com/company/NetSDK/NET_COMPOSITECHANNELMODE_INFO", DoNotGenerateAcw=true)]
    public sealed class NET_COMPOSITECHANNELMODE_INFO : global::Java.Lang.Object, global::Java.IO.ISerializable
    {
        // Metadata.xml XPath field reference: path="/package[@name='com.company.NetSDK']/class[@name='NET_COMPOSITECHANNELMODE_INFO']/field[@name='nWindowNum']"
        [Register ("nWindowNum")]
        public int NWindowNum {
            // "I" is the JNI descriptor for int, so each get is a fresh JNI read of the Java
            // field.
            get {
                return _members.InstanceFields.GetInt32Value ("nWindowNum.I", this);
            }
            // Nothing here ties this number to the length of StWindows; the two fields are written
            // independently, so keeping them consistent is up to the caller.
            set {
                _members.InstanceFields.SetValue ("nWindowNum.I", this, value);
            }
        }
        
        // Metadata.xml XPath field reference: path="/package[@name='com.company.NetSDK']/class[@name='NET_COMPOSITECHANNELMODE_INFO']/field[@name='stWindows']/java.obj.array"
        [Register ("stWindows")]
        public global::System.Collections.Generic.IList<global::Com.Company.NetSDK.NET_COMPOSITECHANNELMODE_WINDOWS?>? StWindows {
            // The "[L...;" descriptor means an array of the window class. TransferLocalRef hands
            // the local reference from the field read to the wrapper, so none is left behind.
            get {
                return global::Android.Runtime.JavaArray<global::Com.Company.NetSDK.NET_COMPOSITECHANNELMODE_WINDOWS>.FromJniHandle (_members.InstanceFields.GetObjectValue ("stWindows.[Lcom/company/NetSDK/NET_COMPOSITECHANNELMODE_WINDOWS;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // Converts the managed list to a local JNI reference to a Java array, which
                // SetValue needs as a JniObjectReference.
                var __v = global::Android.Runtime.JavaArray<global::Com.Company.NetSDK.NET_COMPOSITECHANNELMODE_WINDOWS>.ToLocalJniHandle (value);
            try {
                _members.InstanceFields.SetValue ("stWindows.[Lcom/company/NetSDK/NET_COMPOSITECHANNELMODE_WINDOWS;", this, new JniObjectReference (__v));
            } finally {
                // Once SetValue has returned, the Java field keeps the array reachable, so the
                // local reference can be deleted. Without this step, every set would leave an
                // entry in the JNI local reference table.
                JNIEnv.DeleteLocalRef (__v);
            }
            }
        }
        
        // Metadata.xml XPath field reference: path="/package[@name='com.company.NetSDK']/class[@name='NET_COMPOSITECHANNELMODE_INFO']/field[@name='szName']/java.obj.array"
        [Register ("szName")]
        public global::System.Collections.Generic.IList<byte>? SzName {
            // "[B" is the JNI descriptor for byte[]. The bytes come back raw; any text decoding is
            // left to the caller.
            get {
                return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("szName.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // Follows the same convert, store and release order as the StWindows setter, with
                // a Java byte array.
                var __v = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
            try {
                _members.InstanceFields.SetValue ("szName.[B", this, new JniObjectReference (__v));
            } finally {
                JNIEnv.DeleteLocalRef (__v);
            }
            }
        }
        /// <summary>
        /// Hides the base member with the JNI class handle that _members resolved for this Java
        /// class.
        /// </summary>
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

        /// <summary>
        /// Reports the Java class this binding is bound to. ThresholdType gives the managed type
        /// that pairs with it.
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
        /// Shared by all instances. It resolves the Java class by its JNI name and serves the field
        /// and constructor lookups that the members above make by string.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_COMPOSITECHANNELMODE_INFO", typeof (NET_COMPOSITECHANNELMODE_INFO));

        /// <summary>
        /// Wraps an existing Java object. The transfer argument says whether this peer takes over
        /// the given reference or leaves it with the caller.
        /// </summary>
        internal NET_COMPOSITECHANNELMODE_INFO (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/package[@name='com.company.NetSDK']/class[@name='NET_COMPOSITECHANNELMODE_INFO']/constructor[@name='NET_COMPOSITECHANNELMODE_INFO' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe NET_COMPOSITECHANNELMODE_INFO () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java object is already bound to this peer, so allocating
            // another one is skipped.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "()V";
            // Starts creating the Java object for GetType(). The class is sealed, so that type is
            // always this class.
            var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
            // Binds the new handle to this peer before the Java constructor runs. The peer takes
            // over the local reference.
            SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
            // Runs the Java no-argument constructor on the object that StartCreateInstance
            // created.
            _members.InstanceMethods.FinishCreateInstance (__id, this, null);
        }
    }
}
