/*
 * Wraps a Java object that implements the post-login-task callback interface, so managed code can
 * call its void invoke method, and routes Java calls of that method to a managed implementation.
 * Construction checks the handle against the interface and keeps a global reference to the
 * object's runtime class. Invoke resolves the method on that class once and calls it through JNI
 * with an int and an object, and Dispose frees the class reference. n_Invoke converts the incoming
 * JNI handles to managed peers and calls the managed Invoke.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.company.NetSDK']/interface[@name='CB_fPostLoginTask']"
	[Register ("com/company/NetSDK/CB_fPostLoginTask", DoNotGenerateAcw=true)]
	internal class ICB_fPostLoginTaskInvoker : global::Java.Lang.Object, global::Com.Company.NetSDK.ICB_fPostLoginTask {
		/// <summary>
		/// The one static peer-metadata object for the Java interface, the source for both
		/// JniPeerMembers and java_class_ref.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/CB_fPostLoginTask", typeof (ICB_fPostLoginTaskInvoker));

		[System.Diagnostics.DebuggerBrowsableAttribute (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsableAttribute (System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[System.Diagnostics.DebuggerBrowsableAttribute (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsableAttribute (System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Gives back this instance's class reference, which is zero after disposal.
			get { return class_ref; }
		}

		[System.Diagnostics.DebuggerBrowsableAttribute (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsableAttribute (System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		static IntPtr java_class_ref {
			// The interface class handle, used only by Validate.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, owned by this instance between
		/// construction and Dispose.
		/// </summary>
		IntPtr class_ref;

		public static new ICB_fPostLoginTask? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<global::Com.Company.NetSDK.ICB_fPostLoginTask> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Since this check runs in the base constructor argument, a non-implementing handle
			// throws InvalidCastException before the base object adopts it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.company.NetSDK.CB_fPostLoginTask"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Setting the field to zero guards against deleting the same global reference twice on
			// repeated Dispose calls.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICB_fPostLoginTaskInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class reference comes back local to the current JNI frame, so a global copy is
			// kept and the local one is deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_invoke_ILcom_company_NetSDK_NET_POST_LOGIN_TASK_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the static delegate wrapping n_Invoke, creating it only when the field is still
		/// null.
		/// </summary>
		static Delegate GetInvoke_ILcom_company_NetSDK_NET_POST_LOGIN_TASK_Handler ()
		{
			if (cb_invoke_ILcom_company_NetSDK_NET_POST_LOGIN_TASK_ == null)
				cb_invoke_ILcom_company_NetSDK_NET_POST_LOGIN_TASK_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_Invoke_ILcom_company_NetSDK_NET_POST_LOGIN_TASK_);
			return cb_invoke_ILcom_company_NetSDK_NET_POST_LOGIN_TASK_;
		}

		static void n_Invoke_ILcom_company_NetSDK_NET_POST_LOGIN_TASK_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			// With DoNotTransfer the Java caller keeps ownership of both references.
			global::Com.Company.NetSDK.ICB_fPostLoginTask __this = global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.ICB_fPostLoginTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Company.NetSDK.NET_POST_LOGIN_TASK? p1 = global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.NET_POST_LOGIN_TASK> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The int passes straight through; a null task object from Java reaches Invoke as
			// null.
			__this.Invoke (p0, p1!);
		}
#pragma warning restore 0169

		IntPtr id_invoke_ILcom_company_NetSDK_NET_POST_LOGIN_TASK_;
		public unsafe void Invoke (int p0, global::Com.Company.NetSDK.NET_POST_LOGIN_TASK p1)
		{
			// The method ID is cached on first use and resolved against the concrete class; the
			// descriptor stands for an int and an object parameter with a void return.
			if (id_invoke_ILcom_company_NetSDK_NET_POST_LOGIN_TASK_ == IntPtr.Zero)
				id_invoke_ILcom_company_NetSDK_NET_POST_LOGIN_TASK_ = JNIEnv.GetMethodID (class_ref, "invoke", "(ILcom/company/NetSDK/NET_POST_LOGIN_TASK;)V");
			// Two stack slots for the int and the object reference, in Java parameter order.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_invoke_ILcom_company_NetSDK_NET_POST_LOGIN_TASK_, __args);
		}

	}
}
