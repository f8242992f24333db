/*
 * Gives .NET code access to a Java object holding a file size as an int and a file path as a byte
 * array. The NET_REMOTE_COLLECT_DEV_INFO class uses it as the element type of its StuFileInfos
 * array. Both properties read or write the Java field through JNI via the static _members table on
 * each access.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;

namespace Com.Company.NetSDK
{
    [Register("com/company/NetSDK/NET_REMOTE_COLLECT_FILE_INFO", DoNotGenerateAcw = true)]
    public class NET_REMOTE_COLLECT_FILE_INFO : Java.Lang.Object, Java.IO.ISerializable
    {
        [Register("nFileSize")]
        public int NFileSize
        {
            // The field is a 32-bit Java int, so a size above int.MaxValue cannot be held in it.
            get { return _members.InstanceFields.GetInt32Value("nFileSize.I", this); }
            set { _members.InstanceFields.SetValue("nFileSize.I", this, value); }
        }

        [Register("szFilePath")]
        public IList<byte>? SzFilePath
        {
            get {
                // "[B" marks a byte[] field; the path is returned as raw bytes with no decoding,
                // and the list takes over the local reference.
                nint nativeHandle = _members.InstanceFields.GetObjectValue("szFilePath.[B", this).Handle;
                return JavaArray<byte>.FromJniHandle(nativeHandle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // The local reference to the Java array for value is deleted in finally after the
                // store, even if SetValue throws.
                nint native_value = JavaArray<byte>.ToLocalJniHandle(value);
                try {
                    _members.InstanceFields.SetValue("szFilePath.[B", this, new Java.Interop.JniObjectReference(native_value));
                }
                finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// The Java class handle from _members, the same one ThresholdClass returns.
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

        /// <summary>
        /// The managed type paired with the Java class in _members.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps an existing Java object instead of creating one.
        /// </summary>
        protected NET_REMOTE_COLLECT_FILE_INFO(nint javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe NET_REMOTE_COLLECT_FILE_INFO()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when a handle is already attached, so that only one Java object backs
            // this wrapper.
            if (Handle != IntPtr.Zero)
                return;

            // The Java object is created for the runtime type, attached, and then its "()V"
            // constructor is run.
            Java.Interop.JniObjectReference native__members_instance = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(native__members_instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Static and shared; every field access and constructor call in this class resolves
        /// through it.
        /// </summary>
        static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/company/NetSDK/NET_REMOTE_COLLECT_FILE_INFO", typeof(NET_REMOTE_COLLECT_FILE_INFO));
    }
}
