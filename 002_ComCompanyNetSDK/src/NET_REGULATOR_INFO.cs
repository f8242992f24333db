/*
 * Gives .NET code access to a Java object with five int fields (temperature difference, distance,
 * emissivity, height, temperature) and one nested rectangle object. The int properties read and
 * write the Java field through JNI on each access. StRect wraps the nested Java object rather than
 * holding a managed value. All lookups go through the static _members table, found by field name
 * and JNI signature, and the constructors either create a new Java instance or wrap an existing
 * one.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;

namespace Com.Company.NetSDK
{
    [Register("com/company/NetSDK/NET_REGULATOR_INFO", DoNotGenerateAcw = true)]
    public class NET_REGULATOR_INFO : Java.Lang.Object, Java.IO.ISerializable
    {
        /// <summary>
        /// This value is read and written as a plain int; no unit conversion and no range check
        /// happen here, so any int is stored as given.
        /// </summary>
        [Register("nDiffTemperature")]
        public int NDiffTemperature
        {
            get { return _members.InstanceFields.GetInt32Value("nDiffTemperature.I", this); }
            set { _members.InstanceFields.SetValue("nDiffTemperature.I", this, value); }
        }

        [Register("nDistance")]
        public int NDistance
        {
            get { return _members.InstanceFields.GetInt32Value("nDistance.I", this); }
            set { _members.InstanceFields.SetValue("nDistance.I", this, value); }
        }

        /// <summary>
        /// Like the other int fields, this does one JNI field access per get or set and keeps no
        /// copy in managed code.
        /// </summary>
        [Register("nEmissivity")]
        public int NEmissivity
        {
            get { return _members.InstanceFields.GetInt32Value("nEmissivity.I", this); }
            set { _members.InstanceFields.SetValue("nEmissivity.I", this, value); }
        }

        [Register("nHeight")]
        public int NHeight
        {
            get { return _members.InstanceFields.GetInt32Value("nHeight.I", this); }
            set { _members.InstanceFields.SetValue("nHeight.I", this, value); }
        }

        [Register("nTemperature")]
        public int NTemperature
        {
            get { return _members.InstanceFields.GetInt32Value("nTemperature.I", this); }
            set { _members.InstanceFields.SetValue("nTemperature.I", this, value); }
        }

        [Register("stRect")]
        public NET_RECT? StRect
        {
            get {
                // "Lcom/company/NetSDK/NET_RECT;" is the JNI signature for an object field of that
                // class; GetObject returns the managed NET_RECT wrapper for the referenced Java
                // object and takes over the local reference.
                nint nativeHandle = _members.InstanceFields.GetObjectValue("stRect.Lcom/company/NetSDK/NET_RECT;", this).Handle;
                return Java.Lang.Object.GetObject<NET_RECT>(nativeHandle, JniHandleOwnership.TransferLocalRef)!;
            }
            set {
                // JNIEnv.ToLocalJniHandle gives a local reference to the Java object behind value,
                // so the field ends up pointing at that same Java object. Later changes made
                // through value therefore show up in StRect, and the local reference is deleted in
                // finally once the store is done.
                nint native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue("stRect.Lcom/company/NetSDK/NET_RECT;", this, new Java.Interop.JniObjectReference(native_value));
                }
                finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        internal static nint class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        /// <summary>
        /// Reports this class's Java class handle from _members to the Java.Lang.Object base.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override nint ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Reports the managed type registered in _members, paired with ThresholdClass.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Used to wrap a Java object that already exists; transfer sets who owns javaReference.
        /// </summary>
        protected NET_REGULATOR_INFO(nint javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe NET_REGULATOR_INFO()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a Java handle is already attached, creation is skipped so that only one Java
            // object backs this wrapper.
            if (Handle != IntPtr.Zero)
                return;

            // The new object is attached with SetHandle before FinishCreateInstance invokes the
            // Java "()V" constructor on it.
            Java.Interop.JniObjectReference native__members_instance = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(native__members_instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Static and shared by all instances; every field lookup and constructor call in this
        /// class resolves against this Java class path.
        /// </summary>
        static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/company/NetSDK/NET_REGULATOR_INFO", typeof(NET_REGULATOR_INFO));
    }
}
