/*
 * Acts as a peer for the Java class NET_IN_START_DEV_AUDIO_DECODE_INFO, which holds two int
 * fields, nChannel and nSourceType. The properties get and set these fields directly on the Java
 * object through JNI field access. The static member cache supplies the class handle and field IDs
 * both to the properties and to the overrides that the Java.Lang.Object base class consults. The
 * default constructor uses the same cache to create the Java object through its no-argument
 * constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK
{
    [Register ("com/company/NetSDK/NET_IN_START_DEV_AUDIO_DECODE_INFO", DoNotGenerateAcw = true)]
    public partial class NET_IN_START_DEV_AUDIO_DECODE_INFO : global::Java.Lang.Object, global::Java.IO.ISerializable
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
    public partial class NET_IN_START_DEV_AUDIO_DECODE_INFO
    {
        [Register ("nSourceType")]
        public int NSourceType {
            get {
                return _members.InstanceFields.GetInt32Value ("nSourceType.I", this);
            }
            set {
                _members.InstanceFields.SetValue ("nSourceType.I", this, value);
            }
        }
    }
    public partial class NET_IN_START_DEV_AUDIO_DECODE_INFO
    {
        private static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_IN_START_DEV_AUDIO_DECODE_INFO", typeof (NET_IN_START_DEV_AUDIO_DECODE_INFO));

        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Gives the base class this type's cache, so JNI lookups made through the base class use
        /// this Java class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType give the Java class and managed type this peer is bound
        /// to, and the runtime compares them with an instance's actual type when it chooses how to
        /// dispatch calls. The two attributes keep these members out of debugger views and code
        /// completion.
        /// </summary>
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

        protected NET_IN_START_DEV_AUDIO_DECODE_INFO (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Register (".ctor", "()V", "")]
        public unsafe NET_IN_START_DEV_AUDIO_DECODE_INFO () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;
            JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }
    }
}
