/*
 * Mirrors a Java object whose two fields, StuFilckerLighting and StuKeepLighting, each hold
 * another wrapped object, and reads or writes them through JNI on the Java instance this object
 * stands for. Every field access and the public constructor go through the one static _members
 * table, which is keyed by the Java class name. Getters turn the field's reference into the
 * matching managed type. Setters turn the managed value into a temporary local reference and
 * release it once the field is written. No field value is kept on the managed side, so each get or
 * set is a live call into Java.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Company.NetSDK {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_LINKING_DETAIL']"
	[global::Android.Runtime.Register ("com/company/NetSDK/NET_LINKING_DETAIL", DoNotGenerateAcw=true)]
	public class NET_LINKING_DETAIL : global::Java.Lang.Object, global::Java.IO.ISerializable {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_LINKING_DETAIL']/field[@name='stuFilckerLighting']"
		[Register ("stuFilckerLighting")]
		public NET_FILCKER_LIGHTING StuFilckerLighting {
			get {
				// The id is the Java field name, a dot, and its JNI type descriptor. L...; marks
				// an object field of the named class, and a mismatch in either half only fails
				// when the lookup runs.
				const string __id = "stuFilckerLighting.Lcom/company/NetSDK/NET_FILCKER_LIGHTING;";
		try {

			var __rm = _members.InstanceFields.GetObjectValue (__id, this);
			// TransferLocalRef gives the local reference from GetObjectValue to GetObject, which
			// then owns its release.
			return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.NET_FILCKER_LIGHTING> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
			}
			set {
				const string __id = "stuFilckerLighting.Lcom/company/NetSDK/NET_FILCKER_LIGHTING;";
		var __v  = JNIEnv.ToLocalJniHandle (value);
		try {
			
			_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__v));
		} finally {
			// Releasing the temporary reference stops repeated sets from filling the JNI local
			// reference table. The Java field keeps its own reference to the stored object.
			JNIEnv.DeleteLocalRef (__v);
		}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_LINKING_DETAIL']/field[@name='stuKeepLighting']"
		[Register ("stuKeepLighting")]
		public NET_KEEP_LIGHTING StuKeepLighting {
			get {
				const string __id = "stuKeepLighting.Lcom/company/NetSDK/NET_KEEP_LIGHTING;";
		try {

			var __rm = _members.InstanceFields.GetObjectValue (__id, this);
			return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.NET_KEEP_LIGHTING> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
			}
			set {
				const string __id = "stuKeepLighting.Lcom/company/NetSDK/NET_KEEP_LIGHTING;";
		var __v  = JNIEnv.ToLocalJniHandle (value);
		try {
			
			_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__v));
		} finally {
			JNIEnv.DeleteLocalRef (__v);
		}
			}
		}

		/// <summary>
		/// new hides Java.Lang.Object's class_ref, so this type reports the JNI class handle for
		/// its own Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Some targets don't support ECMA interface default methods.  Ref https://github.com/dotnet/runtime/issues/47397")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Some targets don't support ECMA interface default methods.  Ref https://github.com/dotnet/runtime/issues/47397")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Some targets don't support ECMA interface default methods.  Ref https://github.com/dotnet/runtime/issues/47397")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}


		protected NET_LINKING_DETAIL (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static and shared by every instance, so the Java class and all field lookups are
		/// resolved through one table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_LINKING_DETAIL", typeof (NET_LINKING_DETAIL));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_LINKING_DETAIL']/constructor[@name='NET_LINKING_DETAIL' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NET_LINKING_DETAIL () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached when the body runs, as when the Java side created
			// the object first, the constructor does not create another Java instance.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle is bound to this instance between the two creation steps, so
				// FinishCreateInstance runs the ()V constructor on an object already tied to it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}
