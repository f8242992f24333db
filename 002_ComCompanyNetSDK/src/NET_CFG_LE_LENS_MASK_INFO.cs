/*
 * Exposes one Java com/company/NetSDK/NET_CFG_LE_LENS_MASK_INFO object to C#. It holds a boolean,
 * a byte array, a double array and an int count. Every property reads or writes the Java field
 * directly through the static _members table, so the managed object holds no copies. Array setters
 * build a temporary Java array, store it, and release their local reference in a finally block.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_LE_LENS_MASK_INFO']"
    [global::Android.Runtime.Register("com/company/NetSDK/NET_CFG_LE_LENS_MASK_INFO", DoNotGenerateAcw = true)]
    public class NET_CFG_LE_LENS_MASK_INFO : global::Java.Lang.Object, global::Java.IO.ISerializable
    {
        // Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_LE_LENS_MASK_INFO']/field[@name='bEnable']"
        [Register("bEnable")]
        public bool BEnable
        {
            get
            {
                // The key bEnable.Z pairs the Java field name with the JNI boolean signature Z.
                return _members.InstanceFields.GetBooleanValue("bEnable.Z", this);
            }
            set
            {
                _members.InstanceFields.SetValue("bEnable.Z", this, value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_LE_LENS_MASK_INFO']/field[@name='byReserved']"
        [Register("byReserved")]
        public global::System.Collections.Generic.IList<byte> ByReserved
        {
            get
            {
                // [B is the JNI signature for byte[]; the returned list takes over the local
                // reference from GetObjectValue.
                return global::Android.Runtime.JavaArray<byte>.FromJniHandle(_members.InstanceFields.GetObjectValue("byReserved.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                var __v = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
                try
                {
                    _members.InstanceFields.SetValue("byReserved.[B", this, new JniObjectReference(__v));
                }
                finally
                {
                    // Deleting the local reference here is safe because the field now holds the
                    // array; it also runs if SetValue throws.
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_LE_LENS_MASK_INFO']/field[@name='dbLastPosition']"
        [Register("dbLastPosition")]
        public global::System.Collections.Generic.IList<double> DbLastPosition
        {
            get
            {
                // [D is the JNI signature for double[]; the read works the same way as ByReserved.
                return global::Android.Runtime.JavaArray<double>.FromJniHandle(_members.InstanceFields.GetObjectValue("dbLastPosition.[D", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // Creates a local Java double[] from the managed list; it lives only until the
                // finally block below.
                var __v = global::Android.Runtime.JavaArray<double>.ToLocalJniHandle (value);
                try
                {
                    _members.InstanceFields.SetValue("dbLastPosition.[D", this, new JniObjectReference(__v));
                }
                finally
                {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_LE_LENS_MASK_INFO']/field[@name='nValidLastPositionNum']"
        [Register("nValidLastPositionNum")]
        public int NValidLastPositionNum
        {
            get
            {
                // A separate int field; nothing in this class checks it against the length of
                // DbLastPosition, so keeping the two in step is up to the caller.
                return _members.InstanceFields.GetInt32Value("nValidLastPositionNum.I", this);
            }
            set
            {
                _members.InstanceFields.SetValue("nValidLastPositionNum.I", this, value);
            }
        }

        internal static IntPtr class_ref {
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

        protected NET_CFG_LE_LENS_MASK_INFO (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Every field lookup and the constructor resolve through this table, so the class name
        /// string must match the Java class exactly.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_CFG_LE_LENS_MASK_INFO", typeof (NET_CFG_LE_LENS_MASK_INFO));
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_LE_LENS_MASK_INFO']/constructor[@name='NET_CFG_LE_LENS_MASK_INFO' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe NET_CFG_LE_LENS_MASK_INFO () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Returns early when a Java object is already bound to this peer, so none is created
            // twice.
            if (Handle != IntPtr.Zero)
                return;

            var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            // SetHandle must come before FinishCreateInstance, which runs the ()V constructor on
            // this peer's handle.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

    }
}
