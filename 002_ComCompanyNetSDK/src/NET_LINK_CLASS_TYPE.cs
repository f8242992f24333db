/*
 * Wraps a Java object with two int fields and one byte-array field. Each property reads or writes
 * its Java field by name and JNI descriptor through the static _members table. Int values cross
 * JNI as plain values, while SzResvered wraps the array handle on read and passes a temporary
 * local array reference on write. Every access uses the instance's Java handle, so an object must
 * come from the public constructor, or be wrapped through the protected one, before its properties
 * are used.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Company.NetSDK {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_LINK_CLASS_TYPE']"
	[global::Android.Runtime.Register ("com/company/NetSDK/NET_LINK_CLASS_TYPE", DoNotGenerateAcw=true)]
	public class NET_LINK_CLASS_TYPE : global::Java.Lang.Object, global::Java.IO.ISerializable {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_LINK_CLASS_TYPE']/field[@name='emClassType']"
		[Register ("emClassType")]
		public int EmClassType {
			get {
				const string __id = "emClassType.I";
		try {

			return _members.InstanceFields.GetInt32Value (__id, this);
		} finally {
		}
			}
			set {
				const string __id = "emClassType.I";
		try {
			
			// An int is passed by value, so unlike the array setter there is no reference to
			// release afterwards.
			_members.InstanceFields.SetValue (__id, this, value);
		} finally {
		}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_LINK_CLASS_TYPE']/field[@name='nChannel']"
		[Register ("nChannel")]
		public int NChannel {
			get {
				const string __id = "nChannel.I";
		try {

			return _members.InstanceFields.GetInt32Value (__id, this);
		} finally {
		}
			}
			set {
				const string __id = "nChannel.I";
		try {
			
			_members.InstanceFields.SetValue (__id, this, value);
		} finally {
		}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_LINK_CLASS_TYPE']/field[@name='szResvered']"
		[Register ("szResvered")]
		public unsafe global::System.Collections.Generic.IList<byte> SzResvered {
			get {
				// [B is the JNI descriptor for byte[].
				const string __id = "szResvered.[B";
		try {

			var __rm = _members.InstanceFields.GetObjectValue (__id, this);
			// Each read fetches the field again through JNI. FromJniHandle takes over the local
			// reference, so nothing else frees it.
			return global::Android.Runtime.JavaArray<byte>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
			}
			set {
				const string __id = "szResvered.[B";
		// Whatever array reference ToLocalJniHandle yields becomes the field's new value,
		// replacing the old reference rather than writing into the old array.
		var __v  = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
		try {
			
			_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__v));
		} finally {
			// Deleting the local reference does not clear the field, which holds its own reference
			// to the array.
			JNIEnv.DeleteLocalRef (__v);
		}
			}
		}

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


		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. transfer tells this
		/// instance whether it takes over the given reference.
		/// </summary>
		protected NET_LINK_CLASS_TYPE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_LINK_CLASS_TYPE", typeof (NET_LINK_CLASS_TYPE));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_LINK_CLASS_TYPE']/constructor[@name='NET_LINK_CLASS_TYPE' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NET_LINK_CLASS_TYPE () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() is passed so that a managed subclass is created as its own registered
				// Java type rather than as this class.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}
