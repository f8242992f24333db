/*
 * Gives C# access to a Java object of class NET_OBJECT_FAVORITES_LIBRARY_COLLECT_DATA_OBJECT,
 * which NET_OBJECT_FAVORITES_LIBRARY_COLLECT_DATA exposes through its StuObject property. It holds
 * two int fields, a NET_TIME object field and a byte-array field. Every property reads or writes
 * the live Java field through the static _members cache. Reference-typed setters create a local
 * JNI reference and free it in a finally block.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_OBJECT_FAVORITES_LIBRARY_COLLECT_DATA_OBJECT']"
	[global::Android.Runtime.Register ("com/company/NetSDK/NET_OBJECT_FAVORITES_LIBRARY_COLLECT_DATA_OBJECT", DoNotGenerateAcw=true)]
	public class NET_OBJECT_FAVORITES_LIBRARY_COLLECT_DATA_OBJECT : global::Java.Lang.Object, global::Java.IO.ISerializable {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_OBJECT_FAVORITES_LIBRARY_COLLECT_DATA_OBJECT']/field[@name='nObjectType']"
		[Register ("nObjectType")]
		public int NObjectType {
			get {
				const string __id = "nObjectType.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "nObjectType.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_OBJECT_FAVORITES_LIBRARY_COLLECT_DATA_OBJECT']/field[@name='nUID']"
		[Register ("nUID")]
		public int NUID {
			get {
				const string __id = "nUID.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				// Writes straight into the Java int, so all wrappers over this same Java object
				// see the new value.
				const string __id = "nUID.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_OBJECT_FAVORITES_LIBRARY_COLLECT_DATA_OBJECT']/field[@name='stuObjectTime']"
		[Register ("stuObjectTime")]
		public global::Com.Company.NetSDK.NET_TIME StuObjectTime {
			get {
				const string __id = "stuObjectTime.Lcom/company/NetSDK/NET_TIME;";
				// Returns null when the Java field is null; otherwise it returns a wrapper over
				// the NET_TIME object the field points to, not a detached copy of its fields.
				return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.NET_TIME> (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "stuObjectTime.Lcom/company/NetSDK/NET_TIME;";
				// Creates a local reference for the store; the finally below frees it even if
				// SetValue throws.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
			} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_OBJECT_FAVORITES_LIBRARY_COLLECT_DATA_OBJECT']/field[@name='szObjectUrl']"
		[Register ("szObjectUrl")]
		public global::System.Collections.Generic.IList<byte> SzObjectUrl {
			get {
				// "[B" is the JNI signature of byte[], so the field is read and written as a Java
				// byte array.
				const string __id = "szObjectUrl.[B";
				// FromJniHandle takes over the local reference and presents the Java array as an
				// IList<byte>; a null field gives null.
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "szObjectUrl.[B";
				// Converts the list into a local reference to a Java byte array so SetValue can
				// store it in the field.
				IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
			} finally {
					// Frees that temporary reference once the field holds the array, keeping the
					// per-frame local reference count from growing on repeated sets.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Hides the base class_ref with this Java class's handle held by _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Static member cache keyed by the JNI class path; the path must match the Java class or
		/// no field can be resolved.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_OBJECT_FAVORITES_LIBRARY_COLLECT_DATA_OBJECT", typeof (NET_OBJECT_FAVORITES_LIBRARY_COLLECT_DATA_OBJECT));

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1720:Identifier contains type name", Justification = "Consistent with Java type names")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Lets base Java.Lang.Object operations use this type's JNI cache.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1720:Identifier contains type name", Justification = "Consistent with Java type names")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1720:Identifier contains type name", Justification = "Consistent with Java type names")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime calls this to wrap a Java object it already has, for example when the
		/// StuObject getter returns one.
		/// </summary>
		protected NET_OBJECT_FAVORITES_LIBRARY_COLLECT_DATA_OBJECT (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_OBJECT_FAVORITES_LIBRARY_COLLECT_DATA_OBJECT']/constructor[@name='NET_OBJECT_FAVORITES_LIBRARY_COLLECT_DATA_OBJECT' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NET_OBJECT_FAVORITES_LIBRARY_COLLECT_DATA_OBJECT () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the runtime has already bound a Java object to this instance.
			if (Handle != IntPtr.Zero)
				return;
			// Start, SetHandle and Finish must run in this order: the first creates the Java
			// object, the second binds it to this wrapper, the third completes construction.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

	}
}
