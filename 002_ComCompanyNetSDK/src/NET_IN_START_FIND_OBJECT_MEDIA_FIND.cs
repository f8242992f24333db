/*
 * Acts as a peer for the Java class NET_IN_START_FIND_OBJECT_MEDIA_FIND, whose fields are reached
 * only through JNI on the Java object. These fields are a boolean, several ints, three int arrays
 * each paired with its own count field, two NET_TIME values and a NET_OBJECT_TRACK_FILTER. Scalar
 * properties read or write a value directly, while array and object properties convert between
 * managed values and JNI local references. Every setter frees the local reference it made in a
 * finally block. No property updates another, so nChannels, nFlags, nObjectTypes and their count
 * fields, and bObjectTrackFilter with stuObjectTrackFilter, are each set on their own.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK
{
    [Register ("com/company/NetSDK/NET_IN_START_FIND_OBJECT_MEDIA_FIND", DoNotGenerateAcw = true)]
    public partial class NET_IN_START_FIND_OBJECT_MEDIA_FIND : global::Java.Lang.Object, global::Java.IO.ISerializable
    {
        /// <summary>
        /// "Z" is the JNI signature for boolean, so the value crosses JNI as a jboolean and comes
        /// back as a .NET bool.
        /// </summary>
        [Register ("bObjectTrackFilter")]
        public bool BObjectTrackFilter {
            get {
                return _members.InstanceFields.GetBooleanValue ("bObjectTrackFilter.Z", this);
            }
            set {
                _members.InstanceFields.SetValue ("bObjectTrackFilter.Z", this, value);
            }
        }
    }
    public partial class NET_IN_START_FIND_OBJECT_MEDIA_FIND
    {
        [Register ("nChannel")]
        public int NChannel {
            get {
                return _members.InstanceFields.GetInt32Value ("nChannel.I", this);
            }
            set {
                _members.InstanceFields.SetValue ("nChannel.I", this, value);
            }
        }
    }
    public partial class NET_IN_START_FIND_OBJECT_MEDIA_FIND
    {
        [Register ("nChannels")]
        public System.Collections.Generic.IList<int> NChannels {
            get {
                // Reads the int[] field as a local reference and gives it to the returned list
                // with TransferLocalRef, so repeated reads of NChannels do not accumulate local
                // references.
                return Android.Runtime.JavaArray<int>.FromJniHandle (_members.InstanceFields.GetObjectValue ("nChannels.[I", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // A new Java int[] is built from the given list on each assignment. With a list of
                // 4 channels, the Java field then holds a 4-element array, while NChannelsCount
                // keeps its earlier value until it is set.
                IntPtr native_value = Android.Runtime.JavaArray<int>.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("nChannels.[I", this, new JniObjectReference (native_value));
                } finally {
                    // Runs whether or not SetValue succeeds, which keeps the JNI local reference
                    // table from filling up when many values are set within one native frame.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }
    }
    public partial class NET_IN_START_FIND_OBJECT_MEDIA_FIND
    {
        /// <summary>
        /// A separate int field beside NChannels. Reading it performs a JNI field read and does not
        /// measure the array.
        /// </summary>
        [Register ("nChannelsCount")]
        public int NChannelsCount {
            get {
                return _members.InstanceFields.GetInt32Value ("nChannelsCount.I", this);
            }
            set {
                _members.InstanceFields.SetValue ("nChannelsCount.I", this, value);
            }
        }
    }
    public partial class NET_IN_START_FIND_OBJECT_MEDIA_FIND
    {
        [Register ("nFlags")]
        public System.Collections.Generic.IList<int> NFlags {
            get {
                // Uses the same conversion as NChannels, but on the nFlags field. The "[I" part of
                // the key must stay in step with the Java field's int[] type.
                return Android.Runtime.JavaArray<int>.FromJniHandle (_members.InstanceFields.GetObjectValue ("nFlags.[I", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                IntPtr native_value = Android.Runtime.JavaArray<int>.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("nFlags.[I", this, new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }
    }
    public partial class NET_IN_START_FIND_OBJECT_MEDIA_FIND
    {
        /// <summary>
        /// Independent of NFlags. For example, after NFlags is set to two entries, this still
        /// returns its earlier value until it is assigned.
        /// </summary>
        [Register ("nFlagsCount")]
        public int NFlagsCount {
            get {
                return _members.InstanceFields.GetInt32Value ("nFlagsCount.I", this);
            }
            set {
                _members.InstanceFields.SetValue ("nFlagsCount.I", this, value);
            }
        }
    }
    public partial class NET_IN_START_FIND_OBJECT_MEDIA_FIND
    {
        [Register ("nObjectTypes")]
        public System.Collections.Generic.IList<int> NObjectTypes {
            get {
                return Android.Runtime.JavaArray<int>.FromJniHandle (_members.InstanceFields.GetObjectValue ("nObjectTypes.[I", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // Follows the same pattern for nObjectTypes: a new int[] is built from the list
                // and stored in the field, then the local reference is removed in the finally.
                IntPtr native_value = Android.Runtime.JavaArray<int>.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("nObjectTypes.[I", this, new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }
    }
    public partial class NET_IN_START_FIND_OBJECT_MEDIA_FIND
    {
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
    public partial class NET_IN_START_FIND_OBJECT_MEDIA_FIND
    {
        [Register ("nVideoStream")]
        public int NVideoStream {
            get {
                return _members.InstanceFields.GetInt32Value ("nVideoStream.I", this);
            }
            set {
                _members.InstanceFields.SetValue ("nVideoStream.I", this, value);
            }
        }
    }
    public partial class NET_IN_START_FIND_OBJECT_MEDIA_FIND
    {
        [Register ("stuEndTimeRealUTC")]
        public NET_TIME StuEndTimeRealUTC {
            get {
                // The field name and the class signature in the key are looked up together, so
                // both must match the Java declaration. The returned wrapper refers to the
                // NET_TIME that the Java object holds.
                return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.NET_TIME> (_members.InstanceFields.GetObjectValue ("stuEndTimeRealUTC.Lcom/company/NetSDK/NET_TIME;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // ToLocalJniHandle gives a local reference to the Java object behind the given
                // NET_TIME. Once SetValue stores it, the field holds its own reference, so
                // deleting the local one leaves the object in place.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("stuEndTimeRealUTC.Lcom/company/NetSDK/NET_TIME;", this, new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }
    }
    public partial class NET_IN_START_FIND_OBJECT_MEDIA_FIND
    {
        [Register ("stuObjectTrackFilter")]
        public NET_OBJECT_TRACK_FILTER StuObjectTrackFilter {
            get {
                // Looks up stuObjectTrackFilter by its name and the NET_OBJECT_TRACK_FILTER class
                // signature and wraps the result. Writing to BObjectTrackFilter does not change
                // this object.
                return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.NET_OBJECT_TRACK_FILTER> (_members.InstanceFields.GetObjectValue ("stuObjectTrackFilter.Lcom/company/NetSDK/NET_OBJECT_TRACK_FILTER;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("stuObjectTrackFilter.Lcom/company/NetSDK/NET_OBJECT_TRACK_FILTER;", this, new JniObjectReference (native_value));
                } finally {
                    // Deletes only the temporary local reference, and the filter object stays
                    // reachable through the field.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }
    }
    public partial class NET_IN_START_FIND_OBJECT_MEDIA_FIND
    {
        [Register ("stuStartTimeRealUTC")]
        public NET_TIME StuStartTimeRealUTC {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.NET_TIME> (_members.InstanceFields.GetObjectValue ("stuStartTimeRealUTC.Lcom/company/NetSDK/NET_TIME;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // Performs the same store as StuEndTimeRealUTC, but into stuStartTimeRealUTC, so
                // each of the two time fields is set on its own.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("stuStartTimeRealUTC.Lcom/company/NetSDK/NET_TIME;", this, new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }
    }
    public partial class NET_IN_START_FIND_OBJECT_MEDIA_FIND
    {
        private static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_IN_START_FIND_OBJECT_MEDIA_FIND", typeof (NET_IN_START_FIND_OBJECT_MEDIA_FIND));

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

        /// <summary>
        /// Used to wrap an existing Java instance, for instance one returned from Java code. The
        /// given handle is adopted as it is, and no Java constructor runs.
        /// </summary>
        protected NET_IN_START_FIND_OBJECT_MEDIA_FIND (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Register (".ctor", "()V", "")]
        public unsafe NET_IN_START_FIND_OBJECT_MEDIA_FIND () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Returns early when a Java instance is already attached, so the same peer never gets
            // a second Java object.
            if (Handle != IntPtr.Zero)
                return;
            JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }
    }
}
