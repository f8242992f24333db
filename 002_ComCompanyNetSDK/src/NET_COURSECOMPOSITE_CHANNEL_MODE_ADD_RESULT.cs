/*
 * Maps a Java object holding two int fields onto managed properties, each read or written live
 * through JNI via the static _members. Every get goes back to the Java object, so a changed Java
 * value shows up on the next read. The class is sealed: its wrapping constructor is internal, and
 * the public constructor always creates an instance of this exact Java class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK
{
    // Metadata.xml XPath class reference: path="/package[@name='com.company.NetSDK']/class[@name='NET_COURSECOMPOSITE_CHANNEL_MODE_ADD_RESULT']"
    [global::Android.Runtime.Register("com/company/NetSDK/NET_COURSECOMPOSITE_CHANNEL_MODE_ADD_RESULT", DoNotGenerateAcw=true)]
    public sealed class NET_COURSECOMPOSITE_CHANNEL_MODE_ADD_RESULT : global::Java.Lang.Object, global::Java.IO.ISerializable
    {
        // Metadata.xml XPath field reference: path="/package[@name='com.company.NetSDK']/class[@name='NET_COURSECOMPOSITE_CHANNEL_MODE_ADD_RESULT']/field[@name='nMode']"
        [Register ("nMode")]
        public int NMode {
            // Reads the Java int field (descriptor "I") on each call.
            get {
                return _members.InstanceFields.GetInt32Value ("nMode.I", this);
            }
            // Stores the value unchecked; any int, including zero or negative, is written.
            set {
                _members.InstanceFields.SetValue ("nMode.I", this, value);
            }
        }
        
        // Metadata.xml XPath field reference: path="/package[@name='com.company.NetSDK']/class[@name='NET_COURSECOMPOSITE_CHANNEL_MODE_ADD_RESULT']/field[@name='nReturnCode']"
        [Register ("nReturnCode")]
        public int NReturnCode {
            // Separate int field read with its own key, independent of NMode.
            get {
                return _members.InstanceFields.GetInt32Value ("nReturnCode.I", this);
            }
            set {
                _members.InstanceFields.SetValue ("nReturnCode.I", this, value);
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

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Reports the managed type paired with ThresholdClass. Because the class is sealed, no
        /// subclass type can differ from it.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Static and shared by every instance for field and constructor lookups.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_COURSECOMPOSITE_CHANNEL_MODE_ADD_RESULT", typeof (NET_COURSECOMPOSITE_CHANNEL_MODE_ADD_RESULT));

        /// <summary>
        /// Used to wrap a Java object that already exists; the transfer argument sets reference
        /// ownership.
        /// </summary>
        internal NET_COURSECOMPOSITE_CHANNEL_MODE_ADD_RESULT (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/package[@name='com.company.NetSDK']/class[@name='NET_COURSECOMPOSITE_CHANNEL_MODE_ADD_RESULT']/constructor[@name='NET_COURSECOMPOSITE_CHANNEL_MODE_ADD_RESULT' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe NET_COURSECOMPOSITE_CHANNEL_MODE_ADD_RESULT () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Returns early when a Java object is already bound to this peer.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "()V";
            // Creates the Java object for GetType(), which for this sealed class is always this
            // type.
            var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
            // Binds the local reference to this peer, then the next call runs the Java no-argument
            // constructor.
            SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, null);
        }
    }
}
