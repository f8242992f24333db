/*
 * Acts as a peer for the Java class NET_IN_START_FIND_OBJECT_FAVORITES_LIBRARY, which mixes int
 * fields, an int array with a separate count field, and two NET_TIME object fields, all read and
 * written on the Java object through JNI. The int fields are plain value reads. The array and
 * object fields pass JNI local references that each accessor must hand off or delete, which is why
 * the setters wrap the store in try/finally. NObjectTypes and NObjectTypesCount are independent
 * fields, so setting the list leaves the count as it was.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK
{
    [Register ("com/company/NetSDK/NET_IN_START_FIND_OBJECT_FAVORITES_LIBRARY", DoNotGenerateAcw = true)]
    public partial class NET_IN_START_FIND_OBJECT_FAVORITES_LIBRARY : global::Java.Lang.Object, global::Java.IO.ISerializable
    {
        [Register ("nObjectTypes")]
        public System.Collections.Generic.IList<int> NObjectTypes {
            get {
                // The "[I" signature selects an int[] field. GetObjectValue yields a local
                // reference, and TransferLocalRef hands it to the returned list so the getter
                // leaves no local reference behind.
                return Android.Runtime.JavaArray<int>.FromJniHandle (_members.InstanceFields.GetObjectValue ("nObjectTypes.[I", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // Turns the managed list into a new Java int[] held by a local reference. The
                // finally deletes that reference even if SetValue throws, while the field itself
                // keeps the array alive on the Java side.
                IntPtr native_value = Android.Runtime.JavaArray<int>.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("nObjectTypes.[I", this, new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }
    }
    public partial class NET_IN_START_FIND_OBJECT_FAVORITES_LIBRARY
    {
        /// <summary>
        /// Stored separately from NObjectTypes. For example, assigning a three-element list to
        /// NObjectTypes leaves this count at whatever it held before, which is 0 on a new Java
        /// object unless its constructor sets another value.
        /// </summary>
        [Register ("nObjectTypesCount")]
        public int NObjectTypesCount {
            get {
                return _members.InstanceFields.GetInt32Value ("nObjectTypesCount.I", this);
            }
            set {
                _members.InstanceFields.SetValue ("nObjectTypesCount.I", this, value);
            }
        }
    }
    public partial class NET_IN_START_FIND_OBJECT_FAVORITES_LIBRARY
    {
        [Register ("nOrderBy")]
        public int NOrderBy {
            get {
                return _members.InstanceFields.GetInt32Value ("nOrderBy.I", this);
            }
            set {
                _members.InstanceFields.SetValue ("nOrderBy.I", this, value);
            }
        }
    }
    public partial class NET_IN_START_FIND_OBJECT_FAVORITES_LIBRARY
    {
        [Register ("stuCollectBegin")]
        public NET_TIME StuCollectBegin {
            get {
                // Returns a managed wrapper for the NET_TIME object held in the Java field.
                // Changes made through that wrapper's properties act on that same Java object.
                return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.NET_TIME> (_members.InstanceFields.GetObjectValue ("stuCollectBegin.Lcom/company/NetSDK/NET_TIME;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // Passes a reference to the given NET_TIME's Java object into the field. Deleting
                // the local reference afterwards does not free the object, because the field still
                // refers to it.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("stuCollectBegin.Lcom/company/NetSDK/NET_TIME;", this, new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }
    }
    public partial class NET_IN_START_FIND_OBJECT_FAVORITES_LIBRARY
    {
        [Register ("stuCollectEnd")]
        public NET_TIME StuCollectEnd {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.NET_TIME> (_members.InstanceFields.GetObjectValue ("stuCollectEnd.Lcom/company/NetSDK/NET_TIME;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("stuCollectEnd.Lcom/company/NetSDK/NET_TIME;", this, new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }
    }
    public partial class NET_IN_START_FIND_OBJECT_FAVORITES_LIBRARY
    {
        private static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_IN_START_FIND_OBJECT_FAVORITES_LIBRARY", typeof (NET_IN_START_FIND_OBJECT_FAVORITES_LIBRARY));

        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        protected NET_IN_START_FIND_OBJECT_FAVORITES_LIBRARY (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Register (".ctor", "()V", "")]
        public unsafe NET_IN_START_FIND_OBJECT_FAVORITES_LIBRARY () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when a handle is already present, so no second Java object is made.
            if (Handle != IntPtr.Zero)
                return;
            JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }
    }
}
