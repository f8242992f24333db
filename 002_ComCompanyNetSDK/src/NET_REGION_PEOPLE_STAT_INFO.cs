/*
 * Gives .NET code access to a Java object that holds a people count, a region ID, a point count,
 * an array of region points and a region name as raw bytes. Each property reads or writes the Java
 * field through JNI on every access, using the static _members table to find the field by name and
 * JNI type signature, so nothing is cached in managed memory. The public constructor creates a new
 * Java instance, and the protected one wraps a Java object that already exists.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;

namespace Com.Company.NetSDK
{
    /// <summary>
    /// Register binds this class to the named Java type, and DoNotGenerateAcw = true means no Java
    /// wrapper class is generated for it, so that Java class must already exist.
    /// </summary>
    [Register("com/company/NetSDK/NET_REGION_PEOPLE_STAT_INFO", DoNotGenerateAcw = true)]
    public class NET_REGION_PEOPLE_STAT_INFO : Java.Lang.Object, Java.IO.ISerializable
    {
        [Register("nPeopleNum")]
        public int NPeopleNum
        {
            // ".I" is the JNI signature for int; the field name and the signature must both match
            // the Java declaration for the lookup to resolve.
            get { return _members.InstanceFields.GetInt32Value("nPeopleNum.I", this); }
            set { _members.InstanceFields.SetValue("nPeopleNum.I", this, value); }
        }

        [Register("nRegionID")]
        public int NRegionID
        {
            get { return _members.InstanceFields.GetInt32Value("nRegionID.I", this); }
            set { _members.InstanceFields.SetValue("nRegionID.I", this, value); }
        }

        /// <summary>
        /// Nothing in this class ties this count to the length of StuRegionPoint, so setting one
        /// leaves the other unchanged.
        /// </summary>
        [Register("nRegionPointNum")]
        public int NRegionPointNum
        {
            get { return _members.InstanceFields.GetInt32Value("nRegionPointNum.I", this); }
            set { _members.InstanceFields.SetValue("nRegionPointNum.I", this, value); }
        }

        [Register("stuRegionPoint")]
        public IList<NET_POINT>? StuRegionPoint
        {
            get {
                // GetObjectValue returns a local reference to the Java array, and TransferLocalRef
                // passes that reference to the returned list, which then owns it.
                nint nativeHandle = _members.InstanceFields.GetObjectValue("stuRegionPoint.[Lcom/company/NetSDK/NET_POINT;", this).Handle;
                return JavaArray<NET_POINT>.FromJniHandle(nativeHandle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // ToLocalJniHandle yields a local reference to a Java array for value. The finally
                // block deletes it after the field store, even if SetValue throws, so repeated
                // sets do not build up local references, while the Java field keeps its own
                // reference to the array.
                nint native_value = JavaArray<NET_POINT>.ToLocalJniHandle(value);
                try {
                    _members.InstanceFields.SetValue("stuRegionPoint.[Lcom/company/NetSDK/NET_POINT;", this, new Java.Interop.JniObjectReference(native_value));
                }
                finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        [Register("szRegionName")]
        public IList<byte>? SzRegionName
        {
            get {
                // "[B" is the JNI signature for byte[]; the name is handled as raw bytes, and no
                // text encoding is applied here.
                nint nativeHandle = _members.InstanceFields.GetObjectValue("szRegionName.[B", this).Handle;
                return JavaArray<byte>.FromJniHandle(nativeHandle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                nint native_value = JavaArray<byte>.ToLocalJniHandle(value);
                try {
                    _members.InstanceFields.SetValue("szRegionName.[B", this, new Java.Interop.JniObjectReference(native_value));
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

        protected NET_REGION_PEOPLE_STAT_INFO(nint javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe NET_REGION_PEOPLE_STAT_INFO()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If the base constructor has already attached a Java handle, a second Java object
            // must not be created, so construction stops here.
            if (Handle != IntPtr.Zero)
                return;

            // GetType() passes the runtime type, which may be a subclass, rather than this class.
            // SetHandle attaches the new Java object to this wrapper, and then
            // FinishCreateInstance runs the Java no-argument "()V" constructor on it.
            Java.Interop.JniObjectReference native__members_instance = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(native__members_instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Static and shared by all instances; it pairs the Java class path with the managed type,
        /// and every field access and constructor call above goes through it.
        /// </summary>
        static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/company/NetSDK/NET_REGION_PEOPLE_STAT_INFO", typeof(NET_REGION_PEOPLE_STAT_INFO));
    }
}
