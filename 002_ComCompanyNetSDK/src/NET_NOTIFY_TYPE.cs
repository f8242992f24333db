/*
 * Holds four integer constants, 0 through 3, registered against static fields of the Java class
 * com/company/NetSDK/NET_NOTIFY_TYPE. The rest of the class is the standard wrapper plumbing, and
 * it declares no instance fields.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK
{
    [Register("com/company/NetSDK/NET_NOTIFY_TYPE", DoNotGenerateAcw = true)]
    public class NET_NOTIFY_TYPE : Java.Lang.Object, Java.IO.ISerializable
    {
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/company/NetSDK/NET_NOTIFY_TYPE", typeof(NET_NOTIFY_TYPE));

        /// <summary>
        /// C# const values are compiled into the calling code as literals and are not read from
        /// Java at run time. If the Java field values ever differ, this number must be changed and
        /// the callers rebuilt.
        /// </summary>
        [Register("NET_NOTIFY_TYPE_ALL")]
        public const int NetNotifyTypeAll = 3;

        [Register("NET_NOTIFY_TYPE_CALL")]
        public const int NetNotifyTypeCall = 2;

        [Register("NET_NOTIFY_TYPE_SMS")]
        public const int NetNotifyTypeSms = 1;

        [Register("NET_NOTIFY_TYPE_UNKNOWN")]
        public const int NetNotifyTypeUnknown = 0;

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

        protected NET_NOTIFY_TYPE(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe NET_NOTIFY_TYPE() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle already set means the peer exists, so creation is skipped.
            if (Handle != IntPtr.Zero)
            {
                return;
            }
            // Creates the Java object with its no-argument constructor, then binds it and
            // completes construction, in that order.
            JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }
    }
}
