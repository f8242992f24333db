/*
 * Maps a Java object with a bool array, two int fields and two byte arrays onto managed
 * properties. Each get or set is a JNI field access on the live Java instance, routed through the
 * static _members with a "name.descriptor" key. Array setters build a temporary local JNI
 * reference, store it and delete it in a finally block. Unlike the sealed classes above, this one
 * can be subclassed: its wrapping constructor is protected, and the public constructor creates the
 * Java object for the runtime type.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK
{
    // Metadata.xml XPath class reference: path="/package[@name='com.company.NetSDK']/class[@name='NET_COMPOSITECHANNEL_INFO']"
    [global::Android.Runtime.Register("com/company/NetSDK/NET_COMPOSITECHANNEL_INFO", DoNotGenerateAcw=true)]
    public class NET_COMPOSITECHANNEL_INFO : global::Java.Lang.Object, global::Java.IO.ISerializable
    {
        // Metadata.xml XPath field reference: path="/package[@name='com.company.NetSDK']/class[@name='NET_COMPOSITECHANNEL_INFO']/field[@name='bCanStream']/java.obj.array"
        [Register ("bCanStream")]
        public global::System.Collections.Generic.IList<bool>? BCanStream {
            // "[Z" is the JNI descriptor for boolean[]. The wrapper takes over the local reference
            // from the field read.
            get {
                return global::Android.Runtime.JavaArray<bool>.FromJniHandle (_members.InstanceFields.GetObjectValue ("bCanStream.[Z", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // Converts the managed bool list to a local JNI reference to a Java boolean array.
                var __v = global::Android.Runtime.JavaArray<bool>.ToLocalJniHandle (value);
            try {
                _members.InstanceFields.SetValue ("bCanStream.[Z", this, new JniObjectReference (__v));
            } finally {
                // Runs even if SetValue throws, so the local reference is released on both paths.
                // The stored field keeps the array alive afterwards.
                JNIEnv.DeleteLocalRef (__v);
            }
            }
        }
        
        // Metadata.xml XPath field reference: path="/package[@name='com.company.NetSDK']/class[@name='NET_COMPOSITECHANNEL_INFO']/field[@name='nChannelNum']"
        [Register ("nChannelNum")]
        public int NChannelNum {
            // Reads the int field on each call. It is not linked to the length of BCanStream; the
            // two are set separately.
            get {
                return _members.InstanceFields.GetInt32Value ("nChannelNum.I", this);
            }
            set {
                // Stores the value without checks; negative or zero values pass straight through.
                _members.InstanceFields.SetValue ("nChannelNum.I", this, value);
            }
        }
        
        // Metadata.xml XPath field reference: path="/package[@name='com.company.NetSDK']/class[@name='NET_COMPOSITECHANNEL_INFO']/field[@name='nCompositeChannelMode']"
        [Register ("nCompositeChannelMode")]
        public int NCompositeChannelMode {
            // Plain int read. No mapping from number to meaning is made here.
            get {
                return _members.InstanceFields.GetInt32Value ("nCompositeChannelMode.I", this);
            }
            set {
                _members.InstanceFields.SetValue ("nCompositeChannelMode.I", this, value);
            }
        }
        
        // Metadata.xml XPath field reference: path="/package[@name='com.company.NetSDK']/class[@name='NET_COMPOSITECHANNEL_INFO']/field[@name='szCourseName']/java.obj.array"
        [Register ("szCourseName")]
        public global::System.Collections.Generic.IList<byte>? SzCourseName {
            // "[B" marks a byte[]. The bytes come back as raw bytes, and turning them into text is
            // up to the caller.
            get {
                return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("szCourseName.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // Replaces the whole Java array in the field with one built from the managed list.
                // It follows the same convert, store and release order as the other array setters.
                var __v = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
            try {
                _members.InstanceFields.SetValue ("szCourseName.[B", this, new JniObjectReference (__v));
            } finally {
                JNIEnv.DeleteLocalRef (__v);
            }
            }
        }
        
        // Metadata.xml XPath field reference: path="/package[@name='com.company.NetSDK']/class[@name='NET_COMPOSITECHANNEL_INFO']/field[@name='szTeacherName']/java.obj.array"
        [Register ("szTeacherName")]
        public global::System.Collections.Generic.IList<byte>? SzTeacherName {
            // Same raw byte[] read as SzCourseName, for a separate field.
            get {
                return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("szTeacherName.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // Local reference for the new array; the finally below frees it once the field
                // holds the array.
                var __v = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
            try {
                _members.InstanceFields.SetValue ("szTeacherName.[B", this, new JniObjectReference (__v));
            } finally {
                JNIEnv.DeleteLocalRef (__v);
            }
            }
        }
        /// <summary>
        /// Hides the base member with the JNI class handle that _members resolved.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Reports the bound Java class. ThresholdType gives the managed type for comparison when
        /// this class is subclassed.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// A single static instance serves all peers of this type and its field and constructor
        /// lookups.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_COMPOSITECHANNEL_INFO", typeof (NET_COMPOSITECHANNEL_INFO));

        /// <summary>
        /// Protected so a subclass can chain to it when wrapping an existing Java object. The
        /// transfer argument sets reference ownership.
        /// </summary>
        protected NET_COMPOSITECHANNEL_INFO (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/package[@name='com.company.NetSDK']/class[@name='NET_COMPOSITECHANNEL_INFO']/constructor[@name='NET_COMPOSITECHANNEL_INFO' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe NET_COMPOSITECHANNEL_INFO () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a handle is already set, for example when the runtime activated this peer for an
            // existing Java object, no new Java object is made.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "()V";
            // Passes GetType() rather than this class, so a managed subclass gets its own Java
            // type created.
            var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
            // Registers the handle with this peer before the Java constructor runs.
            // TransferLocalRef hands over the local reference.
            SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
            // Finishes construction by invoking the Java no-argument constructor.
            _members.InstanceMethods.FinishCreateInstance (__id, this, null);
        }
    }
}
