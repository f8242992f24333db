/*
 * Maps a Java object with two int fields and a nested SDK_RECT object onto managed properties,
 * each read or written live on the Java instance through the static _members. The rectangle is
 * itself a Java object, so StRect deals in Java references rather than plain values.
 * NET_COMPOSITECHANNELMODE_INFO.StWindows holds arrays of this type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK
{
    // Metadata.xml XPath class reference: path="/package[@name='com.company.NetSDK']/class[@name='NET_COMPOSITECHANNELMODE_WINDOWS']"
    [global::Android.Runtime.Register("com/company/NetSDK/NET_COMPOSITECHANNELMODE_WINDOWS", DoNotGenerateAcw=true)]
    public sealed class NET_COMPOSITECHANNELMODE_WINDOWS : global::Java.Lang.Object, global::Java.IO.ISerializable
    {
        // Metadata.xml XPath field reference: path="/package[@name='com.company.NetSDK']/class[@name='NET_COMPOSITECHANNELMODE_WINDOWS']/field[@name='nLogicChannel']"
        [Register ("nLogicChannel")]
        public int NLogicChannel {
            // Reads the Java int field (descriptor "I") on every access; nothing is cached.
            get {
                return _members.InstanceFields.GetInt32Value ("nLogicChannel.I", this);
            }
            // Any int is stored as given; no range is checked here.
            set {
                _members.InstanceFields.SetValue ("nLogicChannel.I", this, value);
            }
        }
        
        // Metadata.xml XPath field reference: path="/package[@name='com.company.NetSDK']/class[@name='NET_COMPOSITECHANNELMODE_WINDOWS']/field[@name='nZOrder']"
        [Register ("nZOrder")]
        public int NZOrder {
            // Another direct int field read, independent of NLogicChannel.
            get {
                return _members.InstanceFields.GetInt32Value ("nZOrder.I", this);
            }
            set {
                _members.InstanceFields.SetValue ("nZOrder.I", this, value);
            }
        }
        
        // Metadata.xml XPath field reference: path="/package[@name='com.company.NetSDK']/class[@name='NET_COMPOSITECHANNELMODE_WINDOWS']/field[@name='stRect']"
        [Register ("stRect")]
        public global::Com.Company.NetSDK.SDK_RECT? StRect {
            // "L...;" names a single SDK_RECT object. GetObject takes over the local reference
            // from the field read and returns the managed peer for that Java object.
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.SDK_RECT> (_members.InstanceFields.GetObjectValue ("stRect.Lcom/company/NetSDK/SDK_RECT;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // Gets a local JNI reference for the SDK_RECT peer, for SetValue to store in the
                // field.
                var __v = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
            try {
                _members.InstanceFields.SetValue ("stRect.Lcom/company/NetSDK/SDK_RECT;", this, new JniObjectReference (__v));
            } finally {
                // Frees only the temporary local reference. The Java field still refers to the
                // rectangle, so it stays reachable.
                JNIEnv.DeleteLocalRef (__v);
            }
            }
        }
        /// <summary>
        /// Hides the base member with this Java class's JNI handle from _members.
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
        /// Reports the bound Java class. ThresholdType below gives the matching managed type.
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
        /// Static, so a single lookup table serves every instance's field reads, field writes and
        /// construction.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_COMPOSITECHANNELMODE_WINDOWS", typeof (NET_COMPOSITECHANNELMODE_WINDOWS));

        /// <summary>
        /// Used when the runtime wraps an existing Java object. The transfer argument decides who
        /// owns the reference passed in.
        /// </summary>
        internal NET_COMPOSITECHANNELMODE_WINDOWS (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/package[@name='com.company.NetSDK']/class[@name='NET_COMPOSITECHANNELMODE_WINDOWS']/constructor[@name='NET_COMPOSITECHANNELMODE_WINDOWS' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe NET_COMPOSITECHANNELMODE_WINDOWS () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Returns early if a Java object is already bound, so no second Java instance is made.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "()V";
            // "()V" selects the Java no-argument constructor. StartCreateInstance creates the
            // object for this sealed type.
            var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
            // Attaches the handle before FinishCreateInstance runs the Java constructor.
            SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, null);
        }
    }
}
