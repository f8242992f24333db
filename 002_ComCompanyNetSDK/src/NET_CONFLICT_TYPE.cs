/*
 * Maps a Java object with two int fields onto managed properties. Each get or set is a JNI field
 * access on the live instance through the static _members, so no value is cached on the managed
 * side. The public constructor creates the backing Java object; the protected one wraps an
 * existing one.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK
{
    // Metadata.xml XPath class reference: path="/package[@name='com.company.NetSDK']/class[@name='NET_CONFLICT_TYPE']"
    [global::Android.Runtime.Register("com/company/NetSDK/NET_CONFLICT_TYPE", DoNotGenerateAcw=true)]
    public class NET_CONFLICT_TYPE : global::Java.Lang.Object, global::Java.IO.ISerializable
    {
        // Metadata.xml XPath field reference: path="/package[@name='com.company.NetSDK']/class[@name='NET_CONFLICT_TYPE']/field[@name='emConflict1']"
        [Register ("emConflict1")]
        public int EmConflict1 {
            // "I" is the JNI int descriptor; this reads the Java field each time.
            get {
                return _members.InstanceFields.GetInt32Value ("emConflict1.I", this);
            }
            // Stores any int as given, with no range check.
            set {
                _members.InstanceFields.SetValue ("emConflict1.I", this, value);
            }
        }
        
        // Metadata.xml XPath field reference: path="/package[@name='com.company.NetSDK']/class[@name='NET_CONFLICT_TYPE']/field[@name='emConflict2']"
        [Register ("emConflict2")]
        public int EmConflict2 {
            // Reads the second int field independently of EmConflict1.
            get {
                return _members.InstanceFields.GetInt32Value ("emConflict2.I", this);
            }
            set {
                _members.InstanceFields.SetValue ("emConflict2.I", this, value);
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
        /// Reports the bound Java class for the base class, alongside ThresholdType.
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
        /// A single static instance of member lookups serves every instance's field access and
        /// construction.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_CONFLICT_TYPE", typeof (NET_CONFLICT_TYPE));

        /// <summary>
        /// Wraps an existing Java object; the transfer argument decides whether this peer owns the
        /// reference.
        /// </summary>
        protected NET_CONFLICT_TYPE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/package[@name='com.company.NetSDK']/class[@name='NET_CONFLICT_TYPE']/constructor[@name='NET_CONFLICT_TYPE' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe NET_CONFLICT_TYPE () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Prevents a second Java object when the peer is already bound.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "()V";
            // "()V" picks the no-argument constructor. GetType() lets subclasses get their own
            // Java type.
            var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
            // The handle is bound before the Java constructor runs; FinishCreateInstance then
            // invokes it.
            SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, null);
        }
    }
}
