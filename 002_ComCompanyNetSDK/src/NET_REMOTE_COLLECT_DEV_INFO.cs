/*
 * Gives .NET code access to a Java object that describes a device's status and type as raw ints, a
 * file count and an array of NET_REMOTE_COLLECT_FILE_INFO entries. Every property reads or writes
 * the Java field through JNI via the static _members table, so each get returns the current Java
 * value. The file array holds Java peers that each have their own size and path fields, and the
 * constructors either create a new Java instance or wrap an existing one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;

namespace Com.Company.NetSDK
{
    [Register("com/company/NetSDK/NET_REMOTE_COLLECT_DEV_INFO", DoNotGenerateAcw = true)]
    public class NET_REMOTE_COLLECT_DEV_INFO : Java.Lang.Object, Java.IO.ISerializable
    {
        /// <summary>
        /// Status and type are exposed as raw ints; no enum mapping or range check is applied, so
        /// any int is passed through as given.
        /// </summary>
        [Register("emStatus")]
        public int EmStatus
        {
            get { return _members.InstanceFields.GetInt32Value("emStatus.I", this); }
            set { _members.InstanceFields.SetValue("emStatus.I", this, value); }
        }

        [Register("emType")]
        public int EmType
        {
            get { return _members.InstanceFields.GetInt32Value("emType.I", this); }
            set { _members.InstanceFields.SetValue("emType.I", this, value); }
        }

        /// <summary>
        /// Stored on its own; nothing here keeps it equal to the length of StuFileInfos.
        /// </summary>
        [Register("nFileInfoNum")]
        public int NFileInfoNum
        {
            get { return _members.InstanceFields.GetInt32Value("nFileInfoNum.I", this); }
            set { _members.InstanceFields.SetValue("nFileInfoNum.I", this, value); }
        }

        [Register("stuFileInfos")]
        public IList<NET_REMOTE_COLLECT_FILE_INFO>? StuFileInfos
        {
            get {
                // The JNI signature names an array of NET_REMOTE_COLLECT_FILE_INFO objects, so
                // each list element is that wrapper type; the list takes over the local reference.
                nint nativeHandle = _members.InstanceFields.GetObjectValue("stuFileInfos.[Lcom/company/NetSDK/NET_REMOTE_COLLECT_FILE_INFO;", this).Handle;
                return JavaArray<NET_REMOTE_COLLECT_FILE_INFO>.FromJniHandle(nativeHandle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // The local array reference for value is deleted in finally after the store, even
                // if SetValue throws, while the Java field keeps its own reference to the array.
                nint native_value = JavaArray<NET_REMOTE_COLLECT_FILE_INFO>.ToLocalJniHandle(value);
                try {
                    _members.InstanceFields.SetValue("stuFileInfos.[Lcom/company/NetSDK/NET_REMOTE_COLLECT_FILE_INFO;", this, new Java.Interop.JniObjectReference(native_value));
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
        /// Gives the base class the Java class handle held in _members.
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
        /// Used to wrap an existing Java object, with transfer setting ownership of javaReference.
        /// </summary>
        protected NET_REMOTE_COLLECT_DEV_INFO(nint javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe NET_REMOTE_COLLECT_DEV_INFO()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Stops here if a handle is already attached, so that only one Java object backs this
            // wrapper.
            if (Handle != IntPtr.Zero)
                return;

            // Create, attach, then run "()V": the Java object is attached to this wrapper before
            // its constructor is invoked.
            Java.Interop.JniObjectReference native__members_instance = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(native__members_instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Static and shared by all instances, it links the Java class path to this managed type.
        /// </summary>
        static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/company/NetSDK/NET_REMOTE_COLLECT_DEV_INFO", typeof(NET_REMOTE_COLLECT_DEV_INFO));
    }
}
