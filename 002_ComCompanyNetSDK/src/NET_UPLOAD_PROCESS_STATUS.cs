/*
 * Wraps the Java class com/company/NetSDK/NET_UPLOAD_PROCESS_STATUS, which exposes no instance
 * properties here. It has only four int codes: 0 uploading, 1 complete, 2 failed and 3 cancel,
 * declared out of numeric order. Because they are C# const, these values are copied into calling
 * assemblies at compile time, so changing one requires rebuilding those callers. The other members
 * only let the runtime create or wrap an instance.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Company.NetSDK
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_UPLOAD_PROCESS_STATUS']"
    [global::Android.Runtime.Register("com/company/NetSDK/NET_UPLOAD_PROCESS_STATUS", DoNotGenerateAcw = true)]
    public class NET_UPLOAD_PROCESS_STATUS : global::Java.Lang.Object, global::Java.IO.ISerializable
    {
        // Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_UPLOAD_PROCESS_STATUS']/field[@name='NET_UPLOAD_PROCESS_STATUS_CANCEL']"
        [Register("NET_UPLOAD_PROCESS_STATUS_CANCEL")]
        public const int NetUploadProcessStatusCancel = (int)3;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_UPLOAD_PROCESS_STATUS']/field[@name='NET_UPLOAD_PROCESS_STATUS_COMPLETE']"
        [Register("NET_UPLOAD_PROCESS_STATUS_COMPLETE")]
        public const int NetUploadProcessStatusComplete = (int)1;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_UPLOAD_PROCESS_STATUS']/field[@name='NET_UPLOAD_PROCESS_STATUS_FAILED']"
        [Register("NET_UPLOAD_PROCESS_STATUS_FAILED")]
        public const int NetUploadProcessStatusFailed = (int)2;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_UPLOAD_PROCESS_STATUS']/field[@name='NET_UPLOAD_PROCESS_STATUS_UPLOADING']"
        [Register("NET_UPLOAD_PROCESS_STATUS_UPLOADING")]
        public const int NetUploadProcessStatusUploading = (int)0;

        /// <summary>
        /// Java class handle looked up through _members and returned by ThresholdClass.
        /// </summary>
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
		/// Adopts a Java object that already exists, as the runtime does when it wraps one;
		/// transfer says who owns the passed reference.
		/// </summary>
		protected NET_UPLOAD_PROCESS_STATUS (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The JNI name must equal the Java class name, or resolving the class fails, and with it
		/// any construction of an instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_UPLOAD_PROCESS_STATUS", typeof (NET_UPLOAD_PROCESS_STATUS));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_UPLOAD_PROCESS_STATUS']/constructor[@name='NET_UPLOAD_PROCESS_STATUS' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe  NET_UPLOAD_PROCESS_STATUS () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a handle was already assigned during base construction, so no
			// second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// GetType() lets a managed subclass start its own Java type. The handle is set before
			// FinishCreateInstance calls the no-argument constructor "()V".
			var __ret = JniPeerMembers.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			JniPeerMembers.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
	}
}
