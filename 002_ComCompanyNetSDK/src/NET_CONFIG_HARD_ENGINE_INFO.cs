/*
 * Maps a Java object with a single byte-array field onto a managed property that reads and writes
 * that field live through JNI. The static _members resolves the Java class and field by string.
 * The setter wraps its temporary JNI reference in try/finally so it is released even on failure.
 * The class is not sealed, so subclasses can chain to its constructors.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK
{
    // Metadata.xml XPath class reference: path="/package[@name='com.company.NetSDK']/class[@name='NET_CONFIG_HARD_ENGINE_INFO']"
    [global::Android.Runtime.Register("com/company/NetSDK/NET_CONFIG_HARD_ENGINE_INFO", DoNotGenerateAcw=true)]
    public class NET_CONFIG_HARD_ENGINE_INFO : global::Java.Lang.Object, global::Java.IO.ISerializable
    {
        // Metadata.xml XPath field reference: path="/package[@name='com.company.NetSDK']/class[@name='NET_CONFIG_HARD_ENGINE_INFO']/field[@name='szHardEngine']/java.obj.array"
        [Register ("szHardEngine")]
        public global::System.Collections.Generic.IList<byte>? SzHardEngine {
            // "[B" is the byte[] descriptor. The returned wrapper owns the local reference from
            // the field read.
            get {
                return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("szHardEngine.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // Makes a local JNI reference to a Java byte array built from the managed list.
                // SetValue stores it in the field.
                var __v = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
            try {
                _members.InstanceFields.SetValue ("szHardEngine.[B", this, new JniObjectReference (__v));
            } finally {
                // Frees the temporary reference; the field keeps its own hold on the array.
                JNIEnv.DeleteLocalRef (__v);
            }
            }
        }
        /// <summary>
        /// Hides the base member with this class's JNI handle.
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
        /// Returns the bound Java class handle from _members, the same value as class_ref.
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
        /// Shared by every instance. It resolves the Java class and caches the field and
        /// constructor lookups keyed by string.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_CONFIG_HARD_ENGINE_INFO", typeof (NET_CONFIG_HARD_ENGINE_INFO));

        /// <summary>
        /// Protected wrapping constructor for existing Java objects. The transfer argument says who
        /// owns the reference.
        /// </summary>
        protected NET_CONFIG_HARD_ENGINE_INFO (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/package[@name='com.company.NetSDK']/class[@name='NET_CONFIG_HARD_ENGINE_INFO']/constructor[@name='NET_CONFIG_HARD_ENGINE_INFO' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe NET_CONFIG_HARD_ENGINE_INFO () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips allocation when the peer already has a Java object.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "()V";
            // "()V" is the no-argument constructor. GetType() lets a subclass be created as its
            // own Java type.
            var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
            // Binds the handle before FinishCreateInstance runs the Java constructor.
            SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, null);
        }
    }
}
