/*
 * Wraps a Java object that implements the record-file query callback interface, so managed code
 * can call its void invoke method, and sends Java calls of that method to a managed
 * implementation. The constructor checks the handle against the interface and holds a global
 * reference to the object's runtime class. Invoke looks up the method on that class once and calls
 * it through JNI with four values, and Dispose releases the class reference. n_Invoke maps the JNI
 * handles to managed peers and forwards the long, the record object and both ints to the managed
 * Invoke.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.company.NetSDK']/interface[@name='CB_fQueryRecordFileCallBack']"
	[Register ("com/company/NetSDK/CB_fQueryRecordFileCallBack", DoNotGenerateAcw=true)]
	internal class ICB_fQueryRecordFileCallBackInvoker : global::Java.Lang.Object, global::Com.Company.NetSDK.ICB_fQueryRecordFileCallBack {
		/// <summary>
		/// Shared static peer metadata for the Java interface; JniPeerMembers returns it and
		/// java_class_ref reads the class handle from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/CB_fQueryRecordFileCallBack", typeof (ICB_fQueryRecordFileCallBackInvoker));

		[System.Diagnostics.DebuggerBrowsableAttribute (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsableAttribute (System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[System.Diagnostics.DebuggerBrowsableAttribute (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsableAttribute (System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// This instance's class reference, zero once Dispose has run.
			get { return class_ref; }
		}

		[System.Diagnostics.DebuggerBrowsableAttribute (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsableAttribute (System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		static IntPtr java_class_ref {
			// Interface class handle that Validate tests incoming objects against.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to the concrete class of the wrapped object, owned by this instance and
		/// released in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static new ICB_fQueryRecordFileCallBack? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<global::Com.Company.NetSDK.ICB_fQueryRecordFileCallBack> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Evaluated before the base constructor runs, so a handle of the wrong type fails with
			// InvalidCastException naming both classes.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.company.NetSDK.CB_fQueryRecordFileCallBack"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// After the delete the field is cleared, so disposing twice does not release the
			// reference again.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICB_fQueryRecordFileCallBackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is only good for this JNI frame, so a global copy is
			// stored in class_ref and the local one is deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_invoke_JLcom_company_NetSDK_NET_RECORDFILE_INFO_II;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the delegate around n_Invoke on the first call and reuses the static one
		/// after that.
		/// </summary>
		static Delegate GetInvoke_JLcom_company_NetSDK_NET_RECORDFILE_INFO_IIHandler ()
		{
			if (cb_invoke_JLcom_company_NetSDK_NET_RECORDFILE_INFO_II == null)
				cb_invoke_JLcom_company_NetSDK_NET_RECORDFILE_INFO_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJLII_V) n_Invoke_JLcom_company_NetSDK_NET_RECORDFILE_INFO_II);
			return cb_invoke_JLcom_company_NetSDK_NET_RECORDFILE_INFO_II;
		}

		static void n_Invoke_JLcom_company_NetSDK_NET_RECORDFILE_INFO_II (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1, int p2, int p3)
		{
			// DoNotTransfer keeps ownership of the passed references with the Java caller.
			global::Com.Company.NetSDK.ICB_fQueryRecordFileCallBack __this = global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.ICB_fQueryRecordFileCallBack> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Company.NetSDK.NET_RECORDFILE_INFO? p1 = global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.NET_RECORDFILE_INFO> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The long and the two ints pass through as they are; a null record object from Java
			// reaches Invoke as a null p1.
			__this.Invoke (p0, p1!, p2, p3);
		}
#pragma warning restore 0169

		IntPtr id_invoke_JLcom_company_NetSDK_NET_RECORDFILE_INFO_II;
		public unsafe void Invoke (long p0, global::Com.Company.NetSDK.NET_RECORDFILE_INFO p1, int p2, int p3)
		{
			// The method ID is cached per instance and resolved on the object's own class; the
			// descriptor stands for a long, an object and two ints, with a void return.
			if (id_invoke_JLcom_company_NetSDK_NET_RECORDFILE_INFO_II == IntPtr.Zero)
				id_invoke_JLcom_company_NetSDK_NET_RECORDFILE_INFO_II = JNIEnv.GetMethodID (class_ref, "invoke", "(JLcom/company/NetSDK/NET_RECORDFILE_INFO;II)V");
			// Four stack slots, filled in the same order as the Java parameters.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod  (Handle, id_invoke_JLcom_company_NetSDK_NET_RECORDFILE_INFO_II, __args);
		}

	}
}
