/*
 * Wraps a Java object that implements the PTZ-status callback interface, so managed code can call
 * its void invoke method, and carries Java calls of that method back to a managed implementation.
 * The constructor validates the handle against the interface and holds a global reference to the
 * object's runtime class. Invoke finds the method on that class once and calls it with four
 * arguments through JNI. Dispose releases the class reference. n_Invoke maps the JNI handles to
 * managed peers and forwards all four values to the managed Invoke.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.company.NetSDK']/interface[@name='CB_fPTZStatusProcCallBack']"
	[Register ("com/company/NetSDK/CB_fPTZStatusProcCallBack", DoNotGenerateAcw=true)]
	internal class ICB_fPTZStatusProcCallBackInvoker : global::Java.Lang.Object, global::Com.Company.NetSDK.ICB_fPTZStatusProcCallBack {
		/// <summary>
		/// Static peer metadata for the Java interface, shared by JniPeerMembers and
		/// java_class_ref.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/CB_fPTZStatusProcCallBack", typeof (ICB_fPTZStatusProcCallBackInvoker));

		[System.Diagnostics.DebuggerBrowsableAttribute (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsableAttribute (System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[System.Diagnostics.DebuggerBrowsableAttribute (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsableAttribute (System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Returns the class reference held by this instance; it becomes zero after Dispose.
			get { return class_ref; }
		}

		[System.Diagnostics.DebuggerBrowsableAttribute (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsableAttribute (System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		static IntPtr java_class_ref {
			// Class handle of the interface, which the instance-of check in Validate uses.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete class; this instance creates it and
		/// deletes it in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static new ICB_fPTZStatusProcCallBack? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<global::Com.Company.NetSDK.ICB_fPTZStatusProcCallBack> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Evaluated as the base constructor argument, so an object that does not implement the
			// interface throws before the base object takes the handle.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.company.NetSDK.CB_fPTZStatusProcCallBack"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// The reset means a second Dispose does not delete the already-released global
			// reference.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICB_fPTZStatusProcCallBackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Turns the short-lived local class reference into a global one that stays valid
			// across JNI calls, then frees the local reference.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_invoke_JJLjava_lang_Object_I;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for n_Invoke lazily on the first call and returns the same static
		/// delegate afterwards.
		/// </summary>
		static Delegate GetInvoke_JJLjava_lang_Object_IHandler ()
		{
			if (cb_invoke_JJLjava_lang_Object_I == null)
				cb_invoke_JJLjava_lang_Object_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJJLI_V) n_Invoke_JJLjava_lang_Object_I);
			return cb_invoke_JJLjava_lang_Object_I;
		}

		static void n_Invoke_JJLjava_lang_Object_I (IntPtr jnienv, IntPtr native__this, long p0, long p1, IntPtr native_p2, int p3)
		{
			global::Com.Company.NetSDK.ICB_fPTZStatusProcCallBack __this = global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.ICB_fPTZStatusProcCallBack> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The third argument is any Java object and is mapped to a generic peer without type
			// checking; a null handle gives a null p2.
			global::Java.Lang.Object? p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.Invoke (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		IntPtr id_invoke_JJLjava_lang_Object_I;
		public unsafe void Invoke (long p0, long p1, global::Java.Lang.Object p2, int p3)
		{
			// Looked up once per instance on the concrete class; the descriptor stands for two
			// longs, an object and an int, with a void return.
			if (id_invoke_JJLjava_lang_Object_I == IntPtr.Zero)
				id_invoke_JJLjava_lang_Object_I = JNIEnv.GetMethodID (class_ref, "invoke", "(JJLjava/lang/Object;I)V");
			// Four stack slots, filled in the Java parameter order.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod  (Handle, id_invoke_JJLjava_lang_Object_I, __args);
		}

	}
}
