/*
 * Wraps a Java object with two int fields and three byte-array fields, giving each a property that
 * reads or writes the Java field by name and descriptor through the static _members table.
 * Text-like fields such as SzGroupName are exposed as raw bytes. No character encoding or decoding
 * happens here, so callers convert to and from strings themselves. Array getters hand the fetched
 * local reference to JavaArray<byte>.FromJniHandle, and array setters create a local reference,
 * store it, and delete it in a finally block. Instances are either made through the public
 * constructor, which creates the Java object, or wrapped around an existing one through the
 * protected constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Company.NetSDK {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_LINK_GROUP_INFO']"
	[global::Android.Runtime.Register ("com/company/NetSDK/NET_LINK_GROUP_INFO", DoNotGenerateAcw=true)]
	public class NET_LINK_GROUP_INFO : global::Java.Lang.Object, global::Java.IO.ISerializable {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_LINK_GROUP_INFO']/field[@name='nSampleAttributes']"
		[Register ("nSampleAttributes")]
		public int NSampleAttributes {
			get {
				const string __id = "nSampleAttributes.I";
		try {

			// GetInt32Value reads the Java int field on every call, and no managed copy is kept.
			return _members.InstanceFields.GetInt32Value (__id, this);
		} finally {
		}
			}
			set {
				const string __id = "nSampleAttributes.I";
		try {
			
			_members.InstanceFields.SetValue (__id, this, value);
		} finally {
		}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_LINK_GROUP_INFO']/field[@name='nSimilarity']"
		[Register ("nSimilarity")]
		public int NSimilarity {
			get {
				const string __id = "nSimilarity.I";
		try {

			// Same int access as NSampleAttributes, keyed by its own id. The value is returned as
			// Java stored it, with no range check here.
			return _members.InstanceFields.GetInt32Value (__id, this);
		} finally {
		}
			}
			set {
				const string __id = "nSimilarity.I";
		try {
			
			_members.InstanceFields.SetValue (__id, this, value);
		} finally {
		}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_LINK_GROUP_INFO']/field[@name='szFeatureName']"
		[Register ("szFeatureName")]
		public unsafe global::System.Collections.Generic.IList<byte> SzFeatureName {
			get {
				// For example, szFeatureName.[B resolves to the Java field szFeatureName of type
				// byte[].
				const string __id = "szFeatureName.[B";
		try {

			var __rm = _members.InstanceFields.GetObjectValue (__id, this);
			return global::Android.Runtime.JavaArray<byte>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
			}
			set {
				const string __id = "szFeatureName.[B";
		// The local reference is made before the try so the finally block only deletes one that
		// exists.
		var __v  = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
		try {
			
			_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__v));
		} finally {
			// Runs even if SetValue throws, so a failed write still releases the temporary
			// reference.
			JNIEnv.DeleteLocalRef (__v);
		}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_LINK_GROUP_INFO']/field[@name='szGroupID']"
		[Register ("szGroupID")]
		public unsafe global::System.Collections.Generic.IList<byte> SzGroupID {
			get {
				const string __id = "szGroupID.[B";
		try {

			var __rm = _members.InstanceFields.GetObjectValue (__id, this);
			// FromJniHandle takes ownership of the local reference from GetObjectValue, so the
			// getter releases nothing itself.
			return global::Android.Runtime.JavaArray<byte>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
			}
			set {
				const string __id = "szGroupID.[B";
		// Setting SzGroupID points the Java field at the array reference produced here. The
		// previously stored array is not written to.
		var __v  = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
		try {
			
			_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__v));
		} finally {
			JNIEnv.DeleteLocalRef (__v);
		}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_LINK_GROUP_INFO']/field[@name='szGroupName']"
		[Register ("szGroupName")]
		public unsafe global::System.Collections.Generic.IList<byte> SzGroupName {
			get {
				const string __id = "szGroupName.[B";
		try {

			var __rm = _members.InstanceFields.GetObjectValue (__id, this);
			// Reads and writes of SzGroupName follow the same pattern as SzGroupID, differing only
			// in the field id.
			return global::Android.Runtime.JavaArray<byte>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
			}
			set {
				const string __id = "szGroupName.[B";
		var __v  = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
		try {
			
			_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__v));
		} finally {
			JNIEnv.DeleteLocalRef (__v);
		}
			}
		}

		/// <summary>
		/// new hides the base class_ref so callers reaching this type get the JNI class handle of
		/// this Java class.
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
			// ThresholdClass and ThresholdType describe this class to the base Java.Lang.Object,
			// letting it compare an instance's runtime type with this one.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Some targets don't support ECMA interface default methods.  Ref https://github.com/dotnet/runtime/issues/47397")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}


		protected NET_LINK_GROUP_INFO (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Resolves the Java class by its JNI name and serves the field and constructor lookups for
		/// all instances.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_LINK_GROUP_INFO", typeof (NET_LINK_GROUP_INFO));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_LINK_GROUP_INFO']/constructor[@name='NET_LINK_GROUP_INFO' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NET_LINK_GROUP_INFO () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}
