/*
 * Wraps the Java class com/company/NetSDK/NET_NOTIFY_INFO. It exposes three boolean fields and an
 * int named emType, each read and written live on the Java object through the shared _members
 * field table.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK
{
    [Register("com/company/NetSDK/NET_NOTIFY_INFO", DoNotGenerateAcw = true)]
    public class NET_NOTIFY_INFO : Java.Lang.Object, Java.IO.ISerializable
    {
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/company/NetSDK/NET_NOTIFY_INFO", typeof(NET_NOTIFY_INFO));

        [Register("bAlarmEvents")]
        public bool BAlarmEvents
        {
            // Z is the JNI signature for a Java boolean; the value crosses directly, with no local
            // reference to release.
            get { return _members.InstanceFields.GetBooleanValue("bAlarmEvents.Z", this); }
            set { _members.InstanceFields.SetValue("bAlarmEvents.Z", this, value); }
        }

        [Register("bOperationEvents")]
        public bool BOperationEvents
        {
            get { return _members.InstanceFields.GetBooleanValue("bOperationEvents.Z", this); }
            set { _members.InstanceFields.SetValue("bOperationEvents.Z", this, value); }
        }

        [Register("bSystemEvents")]
        public bool BSystemEvents
        {
            get { return _members.InstanceFields.GetBooleanValue("bSystemEvents.Z", this); }
            set { _members.InstanceFields.SetValue("bSystemEvents.Z", this, value); }
        }

        [Register("emType")]
        public int EmType
        {
            // emType is a plain Java int. The property does no range check, so any int, negative
            // ones included, is written exactly as given.
            get { return _members.InstanceFields.GetInt32Value("emType.I", this); }
            set { _members.InstanceFields.SetValue("emType.I", this, value); }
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
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        protected NET_NOTIFY_INFO(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe NET_NOTIFY_INFO() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle here means a peer is already bound, so no new Java object is made.
            if (Handle != IntPtr.Zero)
            {
                return;
            }
            // The Java object is created with its no-argument constructor for GetType(), bound to
            // this wrapper, and then finished; FinishCreateInstance depends on the handle that
            // SetHandle stores.
            JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }
    }
}
