/*
 * Holds three integer constants registered against static fields of the Java class
 * com/company/NetSDK/NET_NUMBERSTAT_TYPE, plus the usual wrapper members and constructors. The
 * class has no instance fields.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK
{
    [Register("com/company/NetSDK/NET_NUMBERSTAT_TYPE", DoNotGenerateAcw = true)]
    public class NET_NUMBERSTAT_TYPE : Java.Lang.Object, Java.IO.ISerializable
    {
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/company/NetSDK/NET_NUMBERSTAT_TYPE", typeof(NET_NUMBERSTAT_TYPE));

        /// <summary>
        /// The constants are declared out of numeric order (1, 2, then 0), so callers must rely on
        /// the values, not the order here. As consts, the values are compiled into callers rather
        /// than read from Java.
        /// </summary>
        [Register("NET_EM_NUMSTAT_TYPE_ENTRANCE")]
        public const int NetEmNumstatTypeEntrance = 1;

        [Register("NET_EM_NUMSTAT_TYPE_OTHER")]
        public const int NetEmNumstatTypeOther = 2;

        [Register("NET_EM_NUMSTAT_TYPE_REGION")]
        public const int NetEmNumstatTypeRegion = 0;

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

        protected NET_NUMBERSTAT_TYPE(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe NET_NUMBERSTAT_TYPE() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a peer is already bound, so the constructor returns at once.
            if (Handle != IntPtr.Zero)
            {
                return;
            }
            // Start creates the Java object for GetType(), SetHandle takes ownership of its local
            // reference, and Finish completes construction using that handle.
            JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }
    }
}
