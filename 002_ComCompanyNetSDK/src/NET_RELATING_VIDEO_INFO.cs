/*
 * Gives .NET code access to a Java object with one field, a video path stored as a byte array. It
 * reads and writes that field through JNI via the static _members table, and its constructors
 * either create a new Java instance or wrap an existing one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;

namespace Com.Company.NetSDK
{
    [Register("com/company/NetSDK/NET_RELATING_VIDEO_INFO", DoNotGenerateAcw = true)]
    public class NET_RELATING_VIDEO_INFO : Java.Lang.Object, Java.IO.ISerializable
    {
        [Register("szVideoPath")]
        public IList<byte>? SzVideoPath
        {
            get {
                // "[B" is the JNI signature for byte[]; the path comes back as raw bytes with no
                // decoding, and the returned list takes over the local reference.
                nint nativeHandle = _members.InstanceFields.GetObjectValue("szVideoPath.[B", this).Handle;
                return JavaArray<byte>.FromJniHandle(nativeHandle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // A local reference to the Java array for value is deleted in finally once stored,
                // whether or not SetValue throws, while the Java field keeps its own reference.
                nint native_value = JavaArray<byte>.ToLocalJniHandle(value);
                try {
                    _members.InstanceFields.SetValue("szVideoPath.[B", this, new Java.Interop.JniObjectReference(native_value));
                }
                finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// The same Java class handle that ThresholdClass returns, taken from _members.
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

        /// <summary>
        /// Supplies this class's Java class handle to the base class.
        /// </summary>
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
        /// Wraps a Java object that already exists, without creating a new one.
        /// </summary>
        protected NET_RELATING_VIDEO_INFO(nint javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe NET_RELATING_VIDEO_INFO()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already set means the Java object exists, so no second one is
            // created.
            if (Handle != IntPtr.Zero)
                return;

            // The runtime type from GetType() decides what is created; SetHandle attaches the
            // object before the "()V" constructor runs in FinishCreateInstance.
            Java.Interop.JniObjectReference native__members_instance = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(native__members_instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Static and shared; it binds the Java class path to this type for all field access and
        /// for construction.
        /// </summary>
        static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/company/NetSDK/NET_RELATING_VIDEO_INFO", typeof(NET_RELATING_VIDEO_INFO));
    }
}
