/*
 * Wraps a Java object that implements the class-brand callback interface so managed code can call
 * its one void invoke method, and routes Java calls of that method back into a managed
 * implementation. The constructor checks the handle against the interface class and then keeps a
 * global reference to the object's runtime class. Invoke looks up the method on that class once
 * and calls it through JNI, and Dispose releases the class reference. In the other direction,
 * n_Invoke turns raw JNI handles into managed peers and forwards them to Invoke on the managed
 * object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.company.NetSDK']/interface[@name='CB_fNotifyClassBrandCallBack']"
	[Register ("com/company/NetSDK/CB_fNotifyClassBrandCallBack", DoNotGenerateAcw=true)]
	internal class ICB_fNotifyClassBrandCallBackInvoker : global::Java.Lang.Object, global::Com.Company.NetSDK.ICB_fNotifyClassBrandCallBack {
		/// <summary>
		/// Peer metadata keyed by the Java interface name; JniPeerMembers and java_class_ref both
		/// read from this one static instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/CB_fNotifyClassBrandCallBack", typeof (ICB_fNotifyClassBrandCallBackInvoker));

		[System.Diagnostics.DebuggerBrowsableAttribute (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsableAttribute (System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[System.Diagnostics.DebuggerBrowsableAttribute (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsableAttribute (System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Returns the per-instance class reference, which is zero after Dispose.
			get { return class_ref; }
		}

		[System.Diagnostics.DebuggerBrowsableAttribute (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsableAttribute (System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		static IntPtr java_class_ref {
			// Handle of the interface class itself; Validate uses it for the instance-of test.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete class, owned by this instance: it is
		/// set in the constructor and released in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static new ICB_fNotifyClassBrandCallBack? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<global::Com.Company.NetSDK.ICB_fNotifyClassBrandCallBack> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs inside the base constructor call, so a handle that does not implement the
			// interface is rejected before the base object adopts it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.company.NetSDK.CB_fNotifyClassBrandCallBack"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing the field after the delete makes a second Dispose skip the delete instead of
			// releasing the same global reference twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICB_fNotifyClassBrandCallBackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is only valid in the current JNI
			// frame, so it is promoted to a global reference before the local one is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_invoke_JLcom_company_NetSDK_NET_CB_CLASS_BRAND_INFO_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the marshalling delegate for n_Invoke, creating it on the first call and reusing
		/// the static instance after that.
		/// </summary>
		static Delegate GetInvoke_JLcom_company_NetSDK_NET_CB_CLASS_BRAND_INFO_Handler ()
		{
			if (cb_invoke_JLcom_company_NetSDK_NET_CB_CLASS_BRAND_INFO_ == null)
				cb_invoke_JLcom_company_NetSDK_NET_CB_CLASS_BRAND_INFO_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJL_V) n_Invoke_JLcom_company_NetSDK_NET_CB_CLASS_BRAND_INFO_);
			return cb_invoke_JLcom_company_NetSDK_NET_CB_CLASS_BRAND_INFO_;
		}

		static void n_Invoke_JLcom_company_NetSDK_NET_CB_CLASS_BRAND_INFO_ (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1)
		{
			// DoNotTransfer leaves the incoming references owned by the Java caller, so the peers
			// found here do not release them.
			global::Com.Company.NetSDK.ICB_fNotifyClassBrandCallBack __this = global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.ICB_fNotifyClassBrandCallBack> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Company.NetSDK.NET_CB_CLASS_BRAND_INFO? p1 = global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.NET_CB_CLASS_BRAND_INFO> (native_p1, JniHandleOwnership.DoNotTransfer);
			// A null second argument from Java arrives here as a null p1 and is passed on
			// unchanged.
			__this.Invoke (p0, p1!);
		}
#pragma warning restore 0169

		IntPtr id_invoke_JLcom_company_NetSDK_NET_CB_CLASS_BRAND_INFO_;
		public unsafe void Invoke (long p0, global::Com.Company.NetSDK.NET_CB_CLASS_BRAND_INFO p1)
		{
			// The method ID is looked up against class_ref on first use and cached per instance;
			// the signature means one long and one object parameter with a void return.
			if (id_invoke_JLcom_company_NetSDK_NET_CB_CLASS_BRAND_INFO_ == IntPtr.Zero)
				id_invoke_JLcom_company_NetSDK_NET_CB_CLASS_BRAND_INFO_ = JNIEnv.GetMethodID (class_ref, "invoke", "(JLcom/company/NetSDK/NET_CB_CLASS_BRAND_INFO;)V");
			// Two JValue slots on the stack, filled in the same order as the Java parameters.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_invoke_JLcom_company_NetSDK_NET_CB_CLASS_BRAND_INFO_, __args);
		}

	}
}
