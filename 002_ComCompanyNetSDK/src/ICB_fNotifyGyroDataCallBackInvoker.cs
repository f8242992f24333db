/*
 * Wraps a Java object that implements the gyro-data callback interface, so managed code can call
 * its void invoke method, and sends Java calls of invoke back to a managed implementation.
 * Construction validates the handle against the interface and pins the object's runtime class with
 * a global reference. Invoke resolves the method on that class once and calls it through JNI, and
 * Dispose frees the reference. n_Invoke is the reverse path: it maps the JNI handles to managed
 * peers and calls Invoke on them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.company.NetSDK']/interface[@name='CB_fNotifyGyroDataCallBack']"
	[Register ("com/company/NetSDK/CB_fNotifyGyroDataCallBack", DoNotGenerateAcw=true)]
	internal class ICB_fNotifyGyroDataCallBackInvoker : global::Java.Lang.Object, global::Com.Company.NetSDK.ICB_fNotifyGyroDataCallBack {
		/// <summary>
		/// The single static peer-metadata instance for the Java interface; both the JniPeerMembers
		/// override and java_class_ref draw on it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/CB_fNotifyGyroDataCallBack", typeof (ICB_fNotifyGyroDataCallBackInvoker));

		[System.Diagnostics.DebuggerBrowsableAttribute (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsableAttribute (System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[System.Diagnostics.DebuggerBrowsableAttribute (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsableAttribute (System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Hands back this instance's class reference, which is zero once Dispose has run.
			get { return class_ref; }
		}

		[System.Diagnostics.DebuggerBrowsableAttribute (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsableAttribute (System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		static IntPtr java_class_ref {
			// Interface class handle, which Validate uses to test whether an incoming object
			// implements the interface.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object, created in the
		/// constructor and deleted in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static new ICB_fNotifyGyroDataCallBack? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<global::Com.Company.NetSDK.ICB_fNotifyGyroDataCallBack> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Because Validate is evaluated as the base constructor argument, a wrong-typed handle
			// throws InvalidCastException before any peer is set up.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.company.NetSDK.CB_fNotifyGyroDataCallBack"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Clearing the field keeps a repeated Dispose from deleting the same global reference
			// again; the class reference is released before the base releases the object handle.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICB_fNotifyGyroDataCallBackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference from GetObjectClass would not outlive this JNI frame,
			// hence the global copy and the immediate local delete.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_invoke_JLcom_company_NetSDK_NET_NOTIFY_GYRO_DATA_INFO_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate around n_Invoke on the first request and hands back the cached
		/// static delegate on every later one.
		/// </summary>
		static Delegate GetInvoke_JLcom_company_NetSDK_NET_NOTIFY_GYRO_DATA_INFO_Handler ()
		{
			if (cb_invoke_JLcom_company_NetSDK_NET_NOTIFY_GYRO_DATA_INFO_ == null)
				cb_invoke_JLcom_company_NetSDK_NET_NOTIFY_GYRO_DATA_INFO_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJL_V) n_Invoke_JLcom_company_NetSDK_NET_NOTIFY_GYRO_DATA_INFO_);
			return cb_invoke_JLcom_company_NetSDK_NET_NOTIFY_GYRO_DATA_INFO_;
		}

		static void n_Invoke_JLcom_company_NetSDK_NET_NOTIFY_GYRO_DATA_INFO_ (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1)
		{
			// Both lookups use DoNotTransfer, so the Java side keeps ownership of the references
			// it passed in.
			global::Com.Company.NetSDK.ICB_fNotifyGyroDataCallBack __this = global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.ICB_fNotifyGyroDataCallBack> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Company.NetSDK.NET_NOTIFY_GYRO_DATA_INFO? p1 = global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.NET_NOTIFY_GYRO_DATA_INFO> (native_p1, JniHandleOwnership.DoNotTransfer);
			// If Java passes null as the data object, p1 is null at this call.
			__this.Invoke (p0, p1!);
		}
#pragma warning restore 0169

		IntPtr id_invoke_JLcom_company_NetSDK_NET_NOTIFY_GYRO_DATA_INFO_;
		public unsafe void Invoke (long p0, global::Com.Company.NetSDK.NET_NOTIFY_GYRO_DATA_INFO p1)
		{
			// The cached method ID is per instance and is looked up on the object's own class; the
			// descriptor stands for a long and an object parameter with a void return.
			if (id_invoke_JLcom_company_NetSDK_NET_NOTIFY_GYRO_DATA_INFO_ == IntPtr.Zero)
				id_invoke_JLcom_company_NetSDK_NET_NOTIFY_GYRO_DATA_INFO_ = JNIEnv.GetMethodID (class_ref, "invoke", "(JLcom/company/NetSDK/NET_NOTIFY_GYRO_DATA_INFO;)V");
			// Argument array on the stack, with slot 0 holding the long and slot 1 the object
			// reference.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_invoke_JLcom_company_NetSDK_NET_NOTIFY_GYRO_DATA_INFO_, __args);
		}

	}
}
