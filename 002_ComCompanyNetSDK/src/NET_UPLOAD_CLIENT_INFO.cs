/*
 * Binds a Java object of class com/company/NetSDK/NET_UPLOAD_CLIENT_INFO to a managed peer with
 * three properties: an int, a NET_TIME object and a byte array. Each access reads or writes the
 * live Java field over JNI through the static _members table, so a value set here is at once what
 * Java code sees. Object and array setters make a temporary local reference, store it and release
 * it in finally. Getters hand the local reference they receive to the wrapper they return.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace Com.Company.NetSDK
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_UPLOAD_CLIENT_INFO']"
    [global::Android.Runtime.Register("com/company/NetSDK/NET_UPLOAD_CLIENT_INFO", DoNotGenerateAcw = true)]
    public class NET_UPLOAD_CLIENT_INFO : global::Java.Lang.Object, global::Java.IO.ISerializable
    {
        // Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_UPLOAD_CLIENT_INFO']/field[@name='emUploadFlag']"
        [Register("emUploadFlag")]
        public unsafe int EmUploadFlag
        {
            get
            {
                const string __id = "emUploadFlag.I";

                // Reads the Java int field (descriptor I) on every call. Nothing is cached, so two
                // reads can differ if Java code changes the field between them.
                return JniPeerMembers.InstanceFields.GetInt32Value(__id, this);
            }
            set
            {
                const string __id = "emUploadFlag.I";

                JniPeerMembers.InstanceFields.SetValue(__id, this, value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_UPLOAD_CLIENT_INFO']/field[@name='stuUploadTime']"
        [Register("stuUploadTime")]
        public unsafe global::Com.Company.NetSDK.NET_TIME StuUploadTime
        {
            get
            {
                const string __id = "stuUploadTime.Lcom/company/NetSDK/NET_TIME;";

                // TransferLocalRef hands the local reference to the NET_TIME field over to the
                // returned peer, so no delete is needed here.
                return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.NET_TIME>(JniPeerMembers.InstanceFields.GetObjectValue(__id, this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                const string __id = "stuUploadTime.Lcom/company/NetSDK/NET_TIME;";

                // Local reference to the Java object behind the assigned NET_TIME peer. The field
                // then refers to that same object, so later changes made through the peer show up
                // in this field.
                var __dest = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    JniPeerMembers.InstanceFields.SetValue(__id, this, new JniObjectReference(__dest));
                }
                finally
                {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(__dest);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_UPLOAD_CLIENT_INFO']/field[@name='szClientID']"
        [Register("szClientID")]
        public unsafe global::System.Collections.Generic.IList<byte> SzClientID
        {
            get
            {
                const string __id = "szClientID.[B";

                // [B marks a Java byte[] field; the returned JavaArray takes over the local
                // reference.
                return global::Android.Runtime.JavaArray<byte>.FromJniHandle(JniPeerMembers.InstanceFields.GetObjectValue(__id, this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                const string __id = "szClientID.[B";

                // A new Java byte array is built from the list and assigned to the field, and its
                // local reference is deleted in finally. The field keeps the array alive.
                var __dest = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle(value);
                try
                {
                    JniPeerMembers.InstanceFields.SetValue(__id, this, new JniObjectReference(__dest));
                }
                finally
                {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(__dest);
                }
            }
        }

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object for the binding runtime instead of creating a new one.
		/// </summary>
		protected NET_UPLOAD_CLIENT_INFO (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_UPLOAD_CLIENT_INFO", typeof (NET_UPLOAD_CLIENT_INFO));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_UPLOAD_CLIENT_INFO']/constructor[@name='NET_UPLOAD_CLIENT_INFO' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe  NET_UPLOAD_CLIENT_INFO () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the handle is already set, so the Java object that already backs
			// this peer is not replaced.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			var __ret = JniPeerMembers.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// The handle is stored before FinishCreateInstance runs the Java no-argument
			// constructor on it.
			SetHandle (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			JniPeerMembers.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
	}
}
