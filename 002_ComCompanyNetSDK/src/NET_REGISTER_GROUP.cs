/*
 * Gives .NET code access to a Java object that holds a group count, an index and a two-level byte
 * array of group entries. Each property goes through the static _members table and crosses into
 * Java on every get or set. The public constructor must create the Java instance before any
 * property is used, and the protected constructor wraps a Java object that already exists.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;

namespace Com.Company.NetSDK
{
    [Register("com/company/NetSDK/NET_REGISTER_GROUP", DoNotGenerateAcw = true)]
    public class NET_REGISTER_GROUP : Java.Lang.Object, Java.IO.ISerializable
    {
        /// <summary>
        /// Nothing in this class keeps this count in step with the number of entries in SzGroup;
        /// each field is stored on its own.
        /// </summary>
        [Register("nGroupCount")]
        public int NGroupCount
        {
            get { return _members.InstanceFields.GetInt32Value("nGroupCount.I", this); }
            set { _members.InstanceFields.SetValue("nGroupCount.I", this, value); }
        }

        [Register("nIndex")]
        public int NIndex
        {
            get { return _members.InstanceFields.GetInt32Value("nIndex.I", this); }
            set { _members.InstanceFields.SetValue("nIndex.I", this, value); }
        }

        [Register("szGroup")]
        public IList<byte[]>? SzGroup
        {
            get {
                // "[[B" is the JNI signature for an array of byte arrays, so each element of the
                // returned list is a byte[]; the list takes over the local reference.
                nint nativeHandle = _members.InstanceFields.GetObjectValue("szGroup.[[B", this).Handle;
                return JavaArray<byte[]>.FromJniHandle(nativeHandle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // The local reference to the outer array is deleted in finally after the store,
                // whether or not SetValue throws; the Java field keeps its own reference.
                nint native_value = JavaArray<byte[]>.ToLocalJniHandle(value);
                try {
                    _members.InstanceFields.SetValue("szGroup.[[B", this, new Java.Interop.JniObjectReference(native_value));
                }
                finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Returns the Java class handle held by _members; ThresholdClass below returns the same
        /// handle.
        /// </summary>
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

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override nint ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps an existing Java object; transfer tells the base class whether this wrapper takes
        /// over javaReference or only copies it.
        /// </summary>
        protected NET_REGISTER_GROUP(nint javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe NET_REGISTER_GROUP()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a handle is already attached, the Java object exists and must not be created a
            // second time.
            if (Handle != IntPtr.Zero)
                return;

            // Start creates the Java object for the runtime type, SetHandle attaches it, and
            // Finish runs the "()V" constructor.
            Java.Interop.JniObjectReference native__members_instance = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(native__members_instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Shared by all instances; it links the Java class path to this managed type for every
        /// field access and for object creation.
        /// </summary>
        static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/company/NetSDK/NET_REGISTER_GROUP", typeof(NET_REGISTER_GROUP));
    }
}
