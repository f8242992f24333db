/*
 * Wraps an instance of the Java class com/company/NetSDK/NET_NOTIFY_EVENT_VIDEO_TALK so C# code
 * can read and write its fields. The data lives on the Java side, and every property call reaches
 * it through JNI rather than through a managed field. All members share the static _members table,
 * which finds each field by its name plus a JNI type signature and supplies the class handle the
 * runtime needs. Primitive properties pass values straight across. Object and byte-array
 * properties create JNI local references: the getter hands each one to the wrapper it returns, and
 * the setter deletes its reference once the write is done.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK
{
    [Register("com/company/NetSDK/NET_NOTIFY_EVENT_VIDEO_TALK", DoNotGenerateAcw = true)]
    public class NET_NOTIFY_EVENT_VIDEO_TALK : Java.Lang.Object, Java.IO.ISerializable
    {
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/company/NetSDK/NET_NOTIFY_EVENT_VIDEO_TALK", typeof(NET_NOTIFY_EVENT_VIDEO_TALK));

        [Register("bFromValid")]
        public bool BFromValid
        {
            // The text after the dot is the JNI type signature, here Z for a Java boolean; it must
            // match the Java field's declared type, or the field cannot be resolved.
            get { return _members.InstanceFields.GetBooleanValue("bFromValid.Z", this); }
            set { _members.InstanceFields.SetValue("bFromValid.Z", this, value); }
        }

        [Register("bToValid")]
        public bool BToValid
        {
            get { return _members.InstanceFields.GetBooleanValue("bToValid.Z", this); }
            set { _members.InstanceFields.SetValue("bToValid.Z", this, value); }
        }

        [Register("nChannel")]
        public int NChannel
        {
            get { return _members.InstanceFields.GetInt32Value("nChannel.I", this); }
            set { _members.InstanceFields.SetValue("nChannel.I", this, value); }
        }

        [Register("stuFrom")]
        public NET_EVENT_VIDEO_TALK_FROM StuFrom
        {
            get
            {
                // The object signature names the full Java class. With TransferLocalRef, the
                // returned wrapper takes over the local reference produced by GetObjectValue, so
                // no other code should delete it.
                return Java.Lang.Object.GetObject<NET_EVENT_VIDEO_TALK_FROM>(_members.InstanceFields.GetObjectValue("stuFrom.Lcom/company/NetSDK/NET_EVENT_VIDEO_TALK_FROM;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // The managed value becomes a local JNI reference only for this write. The finally
                // block deletes it even if SetValue throws, so repeated assignments do not pile up
                // local references.
                IntPtr nativeValue = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("stuFrom.Lcom/company/NetSDK/NET_EVENT_VIDEO_TALK_FROM;", this, new JniObjectReference(nativeValue));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(nativeValue);
                }
            }
        }

        [Register("stuTo")]
        public NET_EVENT_VIDEO_TALK_TO StuTo
        {
            get
            {
                return Java.Lang.Object.GetObject<NET_EVENT_VIDEO_TALK_TO>(_members.InstanceFields.GetObjectValue("stuTo.Lcom/company/NetSDK/NET_EVENT_VIDEO_TALK_TO;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                IntPtr nativeValue = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("stuTo.Lcom/company/NetSDK/NET_EVENT_VIDEO_TALK_TO;", this, new JniObjectReference(nativeValue));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(nativeValue);
                }
            }
        }

        [Register("szCallId")]
        public IList<byte> SzCallId
        {
            get
            {
                // [B is a Java byte[]. Its handle is wrapped as an IList<byte>, and the local
                // reference passes to the returned object.
                return JavaArray<byte>.FromJniHandle(_members.InstanceFields.GetObjectValue("szCallId.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                IntPtr nativeValue = JavaArray<byte>.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("szCallId.[B", this, new JniObjectReference(nativeValue));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(nativeValue);
                }
            }
        }

        [Register("szCode")]
        public IList<byte> SzCode
        {
            get
            {
                return JavaArray<byte>.FromJniHandle(_members.InstanceFields.GetObjectValue("szCode.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                IntPtr nativeValue = JavaArray<byte>.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("szCode.[B", this, new JniObjectReference(nativeValue));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(nativeValue);
                }
            }
        }

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            // Reports the same Java class handle as class_ref, and ThresholdType below reports the
            // matching managed type, both taken from _members.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        protected NET_NOTIFY_EVENT_VIDEO_TALK(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe NET_NOTIFY_EVENT_VIDEO_TALK() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base constructor ran with a zero handle, so a non-zero handle here means a peer
            // is already bound and no second Java object is created.
            if (Handle != IntPtr.Zero)
            {
                return;
            }
            // Creates the Java object through its no-argument constructor "()V", passing GetType()
            // so a subclass keeps its own runtime type. SetHandle then binds this wrapper to the
            // new local reference and takes ownership of it. FinishCreateInstance comes last
            // because it works on the handle set by SetHandle.
            JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }
    }
}
