/*
 * Wraps a Java object with six fields: three ints (EmSpecCap, EmTlsPolicy, WDVRPort) and three
 * byte arrays (SzDVRIP, SzPassword, SzUserName). Every property reads or writes its Java field
 * directly through the static _members table, so values set here are visible to Java code holding
 * the same object, and nothing is kept on the managed side. The byte-array properties take and
 * return raw bytes. This class does no text encoding, no terminator handling and no length
 * checking, so callers produce bytes in whatever form the Java side expects. Array setters replace
 * the field's array reference with a temporary local one that is deleted after the write.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Company.NetSDK {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_LOGIN_PARAM']"
	[global::Android.Runtime.Register ("com/company/NetSDK/NET_LOGIN_PARAM", DoNotGenerateAcw=true)]
	public class NET_LOGIN_PARAM : global::Java.Lang.Object, global::Java.IO.ISerializable {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_LOGIN_PARAM']/field[@name='emSpecCap']"
		[Register ("emSpecCap")]
		public int EmSpecCap {
			get {
				const string __id = "emSpecCap.I";
		try {

			return _members.InstanceFields.GetInt32Value (__id, this);
		} finally {
		}
			}
			set {
				const string __id = "emSpecCap.I";
		try {
			
			_members.InstanceFields.SetValue (__id, this, value);
		} finally {
		}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_LOGIN_PARAM']/field[@name='emTlsPolicy']"
		[Register ("emTlsPolicy")]
		public int EmTlsPolicy {
			get {
				const string __id = "emTlsPolicy.I";
		try {

			// EmTlsPolicy is a plain int to Java. Any int is stored as given, with no check
			// against a set of values here.
			return _members.InstanceFields.GetInt32Value (__id, this);
		} finally {
		}
			}
			set {
				const string __id = "emTlsPolicy.I";
		try {
			
			_members.InstanceFields.SetValue (__id, this, value);
		} finally {
		}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_LOGIN_PARAM']/field[@name='szDVRIP']"
		[Register ("szDVRIP")]
		public unsafe global::System.Collections.Generic.IList<byte> SzDVRIP {
			get {
				// [B makes SzDVRIP a Java byte[] field, and the getter returns it as an
				// IList<byte> built from the handle from GetObjectValue.
				const string __id = "szDVRIP.[B";
		try {

			var __rm = _members.InstanceFields.GetObjectValue (__id, this);
			// FromJniHandle takes the local reference with TransferLocalRef, so the getter does
			// not release it.
			return global::Android.Runtime.JavaArray<byte>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
			}
			set {
				const string __id = "szDVRIP.[B";
		// The list is turned into a Java array reference before the try, so the finally block has
		// a reference to delete.
		var __v  = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
		try {
			
			_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__v));
		} finally {
			// Runs after the write or on failure, freeing the temporary reference. The field keeps
			// its own reference.
			JNIEnv.DeleteLocalRef (__v);
		}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_LOGIN_PARAM']/field[@name='szPassword']"
		[Register ("szPassword")]
		public unsafe global::System.Collections.Generic.IList<byte> SzPassword {
			get {
				const string __id = "szPassword.[B";
		try {

			var __rm = _members.InstanceFields.GetObjectValue (__id, this);
			// Same read path as SzDVRIP, and each read returns the bytes currently in the Java
			// field.
			return global::Android.Runtime.JavaArray<byte>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
			}
			set {
				const string __id = "szPassword.[B";
		// Assigning SzPassword replaces the field's array reference rather than changing the old
		// array in place.
		var __v  = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
		try {
			
			_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__v));
		} finally {
			JNIEnv.DeleteLocalRef (__v);
		}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_LOGIN_PARAM']/field[@name='szUserName']"
		[Register ("szUserName")]
		public unsafe global::System.Collections.Generic.IList<byte> SzUserName {
			get {
				const string __id = "szUserName.[B";
		try {

			var __rm = _members.InstanceFields.GetObjectValue (__id, this);
			// Returns raw bytes. Turning them into a string, and choosing its encoding, is left to
			// the caller.
			return global::Android.Runtime.JavaArray<byte>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
			}
			set {
				const string __id = "szUserName.[B";
		var __v  = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
		try {
			
			_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__v));
		} finally {
			JNIEnv.DeleteLocalRef (__v);
		}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_LOGIN_PARAM']/field[@name='wDVRPort']"
		[Register ("wDVRPort")]
		public int WDVRPort {
			get {
				const string __id = "wDVRPort.I";
		try {

			// Any int, including a negative one, passes through unchanged, and no range is
			// enforced here.
			return _members.InstanceFields.GetInt32Value (__id, this);
		} finally {
		}
			}
			set {
				const string __id = "wDVRPort.I";
		try {
			
			_members.InstanceFields.SetValue (__id, this, value);
		} finally {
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


		protected NET_LOGIN_PARAM (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Keyed by the JNI name of this Java class, and every id string above is looked up against
		/// that class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_LOGIN_PARAM", typeof (NET_LOGIN_PARAM));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_LOGIN_PARAM']/constructor[@name='NET_LOGIN_PARAM' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NET_LOGIN_PARAM () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An already attached handle means the Java object exists, so creation is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The new object's local reference becomes this instance's handle before
				// FinishCreateInstance completes the ()V construction.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}
