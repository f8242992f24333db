/*
 * Wraps the Java class com/company/NetSDK/NET_NOTIFY_GYRO_DATA_INFO, exposing six double fields
 * named for X, Y and Z acceleration and angular speed. Each value is read from or written to the
 * Java object through the shared _members table whenever a property is used. Nothing is cached on
 * the managed side.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK
{
    [Register("com/company/NetSDK/NET_NOTIFY_GYRO_DATA_INFO", DoNotGenerateAcw = true)]
    public class NET_NOTIFY_GYRO_DATA_INFO : Java.Lang.Object, Java.IO.ISerializable
    {
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/company/NetSDK/NET_NOTIFY_GYRO_DATA_INFO", typeof(NET_NOTIFY_GYRO_DATA_INFO));

        [Register("dbAccelX")]
        public double DbAccelX
        {
            // D marks a Java double. Each get and each set is a separate JNI field access, so
            // reading all six values takes six crossings, and if Java code changes the fields in
            // between, the values are not from one instant.
            get { return _members.InstanceFields.GetDoubleValue("dbAccelX.D", this); }
            set { _members.InstanceFields.SetValue("dbAccelX.D", this, value); }
        }

        [Register("dbAccelY")]
        public double DbAccelY
        {
            get { return _members.InstanceFields.GetDoubleValue("dbAccelY.D", this); }
            set { _members.InstanceFields.SetValue("dbAccelY.D", this, value); }
        }

        [Register("dbAccelZ")]
        public double DbAccelZ
        {
            get { return _members.InstanceFields.GetDoubleValue("dbAccelZ.D", this); }
            set { _members.InstanceFields.SetValue("dbAccelZ.D", this, value); }
        }

        [Register("dbAngularSpeedX")]
        public double DbAngularSpeedX
        {
            get { return _members.InstanceFields.GetDoubleValue("dbAngularSpeedX.D", this); }
            set { _members.InstanceFields.SetValue("dbAngularSpeedX.D", this, value); }
        }

        [Register("dbAngularSpeedY")]
        public double DbAngularSpeedY
        {
            get { return _members.InstanceFields.GetDoubleValue("dbAngularSpeedY.D", this); }
            set { _members.InstanceFields.SetValue("dbAngularSpeedY.D", this, value); }
        }

        [Register("dbAngularSpeedZ")]
        public double DbAngularSpeedZ
        {
            get { return _members.InstanceFields.GetDoubleValue("dbAngularSpeedZ.D", this); }
            set { _members.InstanceFields.SetValue("dbAngularSpeedZ.D", this, value); }
        }

        internal static IntPtr class_ref
        {
            // Raw handle of the Java class, taken from the same table that ThresholdClass uses
            // below.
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
        /// Wraps a Java object that already exists; transfer says whether this wrapper takes
        /// ownership of javaReference.
        /// </summary>
        protected NET_NOTIFY_GYRO_DATA_INFO(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe NET_NOTIFY_GYRO_DATA_INFO() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle set before this point means the peer is already bound, so the constructor
            // returns without creating another Java object.
            if (Handle != IntPtr.Zero)
            {
                return;
            }
            // Start creates the Java object for the runtime type, SetHandle binds it and takes
            // over the local reference, and Finish completes construction using that handle, so
            // the three calls must stay in this order.
            JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }
    }
}
