/*
 * Wraps the Java class com/company/NetSDK/NET_OBJECT_EVENTS_INFO, giving C# access to its int,
 * long, NET_TIME and byte-array fields. Every property reads or writes the Java object directly
 * through the shared _members table, which finds each field by its name and JNI type signature.
 * Primitive values cross unchanged. For NET_TIME and byte-array fields, the getter passes
 * ownership of a JNI local reference to the returned wrapper, and the setter creates a temporary
 * local reference and deletes it in a finally block.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK
{
    [Register("com/company/NetSDK/NET_OBJECT_EVENTS_INFO", DoNotGenerateAcw = true)]
    public class NET_OBJECT_EVENTS_INFO : Java.Lang.Object, Java.IO.ISerializable
    {
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/company/NetSDK/NET_OBJECT_EVENTS_INFO", typeof(NET_OBJECT_EVENTS_INFO));

        [Register("nChannel")]
        public int NChannel
        {
            get { return _members.InstanceFields.GetInt32Value("nChannel.I", this); }
            set { _members.InstanceFields.SetValue("nChannel.I", this, value); }
        }

        [Register("nLinkID")]
        public int NLinkID
        {
            get { return _members.InstanceFields.GetInt32Value("nLinkID.I", this); }
            set { _members.InstanceFields.SetValue("nLinkID.I", this, value); }
        }

        [Register("nObjectID")]
        public int NObjectID
        {
            get { return _members.InstanceFields.GetInt32Value("nObjectID.I", this); }
            set { _members.InstanceFields.SetValue("nObjectID.I", this, value); }
        }

        [Register("nObjectType")]
        public int NObjectType
        {
            get { return _members.InstanceFields.GetInt32Value("nObjectType.I", this); }
            set { _members.InstanceFields.SetValue("nObjectType.I", this, value); }
        }

        [Register("nRecNo")]
        public int NRecNo
        {
            get { return _members.InstanceFields.GetInt32Value("nRecNo.I", this); }
            set { _members.InstanceFields.SetValue("nRecNo.I", this, value); }
        }

        [Register("nUTCEventTime")]
        public long NUTCEventTime
        {
            // J marks a Java long, so these fields hold 64-bit values. The property passes them
            // unchanged and does no time conversion of its own.
            get { return _members.InstanceFields.GetInt64Value("nUTCEventTime.J", this); }
            set { _members.InstanceFields.SetValue("nUTCEventTime.J", this, value); }
        }

        [Register("nUTCSystemTime")]
        public long NUTCSystemTime
        {
            get { return _members.InstanceFields.GetInt64Value("nUTCSystemTime.J", this); }
            set { _members.InstanceFields.SetValue("nUTCSystemTime.J", this, value); }
        }

        [Register("stuEnterTimeRealUTC")]
        public NET_TIME StuEnterTimeRealUTC
        {
            get
            {
                // Returns a managed wrapper for the NET_TIME object stored in the field.
                // TransferLocalRef gives the wrapper ownership of the local reference, so the
                // caller does not release it.
                return Java.Lang.Object.GetObject<NET_TIME>(_members.InstanceFields.GetObjectValue("stuEnterTimeRealUTC.Lcom/company/NetSDK/NET_TIME;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // The value is turned into a local JNI reference just for this write. The finally
                // block deletes it even when SetValue throws, so repeated sets do not use up local
                // reference slots.
                IntPtr nativeValue = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("stuEnterTimeRealUTC.Lcom/company/NetSDK/NET_TIME;", this, new JniObjectReference(nativeValue));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(nativeValue);
                }
            }
        }

        [Register("stuLeaveTimeRealUTC")]
        public NET_TIME StuLeaveTimeRealUTC
        {
            get
            {
                return Java.Lang.Object.GetObject<NET_TIME>(_members.InstanceFields.GetObjectValue("stuLeaveTimeRealUTC.Lcom/company/NetSDK/NET_TIME;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                IntPtr nativeValue = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("stuLeaveTimeRealUTC.Lcom/company/NetSDK/NET_TIME;", this, new JniObjectReference(nativeValue));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(nativeValue);
                }
            }
        }

        [Register("szObjectUrl")]
        public IList<byte> SzObjectUrl
        {
            get
            {
                // [B is a Java byte[]. Its handle becomes an IList<byte> that owns the local
                // reference returned by GetObjectValue.
                return JavaArray<byte>.FromJniHandle(_members.InstanceFields.GetObjectValue("szObjectUrl.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // Converts the list into a Java byte array local reference, stores it in the
                // field, and then deletes the local reference whether or not the store succeeded.
                IntPtr nativeValue = JavaArray<byte>.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("szObjectUrl.[B", this, new JniObjectReference(nativeValue));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(nativeValue);
                }
            }
        }

        [Register("szSchemaID")]
        public IList<byte> SzSchemaID
        {
            get
            {
                return JavaArray<byte>.FromJniHandle(_members.InstanceFields.GetObjectValue("szSchemaID.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                IntPtr nativeValue = JavaArray<byte>.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("szSchemaID.[B", this, new JniObjectReference(nativeValue));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(nativeValue);
                }
            }
        }

        internal static IntPtr class_ref
        {
            // Raw Java class handle from _members, the same one reported by ThresholdClass.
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
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object; transfer decides whether this wrapper owns javaReference.
        /// </summary>
        protected NET_OBJECT_EVENTS_INFO(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe NET_OBJECT_EVENTS_INFO() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle already set means the peer is bound, so no second Java object is created.
            if (Handle != IntPtr.Zero)
            {
                return;
            }
            // Creates the Java object through its no-argument constructor for GetType(), so a
            // subclass keeps its own type. SetHandle binds the wrapper and takes over the local
            // reference, and FinishCreateInstance completes construction using that handle.
            JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }
    }
}
