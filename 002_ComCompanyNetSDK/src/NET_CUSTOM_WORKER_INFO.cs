/*
 * Gives .NET code access to a Java object holding two boolean fields and thirteen byte-array
 * fields, reading and writing each field over JNI on every property access rather than caching
 * values in managed memory. All accessors go through the shared static _members table, which is
 * bound to the Java class by its slash-separated name and finds each field by name and JNI
 * signature. Boolean properties map straight onto Java boolean fields. Byte-array properties
 * return a new managed list over the array now in the field, and on assignment they convert a list
 * to a Java array, store it, and free the temporary local reference. The public constructor
 * creates and binds the Java instance, and the protected one wraps an existing one.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CUSTOM_WORKER_INFO']"
	[global::Android.Runtime.Register ("com/company/NetSDK/NET_CUSTOM_WORKER_INFO", DoNotGenerateAcw=true)]
	public class NET_CUSTOM_WORKER_INFO : global::Java.Lang.Object, global::Java.IO.ISerializable {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CUSTOM_WORKER_INFO']/field[@name='bPersonStatus']"
		[Register ("bPersonStatus")]
		public bool BPersonStatus {
			// "Z" is the JNI signature for a Java boolean, so the value converts directly to bool
			// with no intermediate integer.
			get { return _members.InstanceFields.GetBooleanValue ("bPersonStatus.Z", this); }
			// Writes go straight into the Java object; there is no managed copy to keep in sync.
			set { _members.InstanceFields.SetValue ("bPersonStatus.Z", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CUSTOM_WORKER_INFO']/field[@name='bProjNameEx']"
		[Register ("bProjNameEx")]
		public bool BProjNameEx {
			// BProjNameEx is stored and read on its own; nothing in this class ties its value to
			// what SzProjNameEx holds.
			get { return _members.InstanceFields.GetBooleanValue ("bProjNameEx.Z", this); }
			set { _members.InstanceFields.SetValue ("bProjNameEx.Z", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CUSTOM_WORKER_INFO']/field[@name='szBuilderID']"
		[Register ("szBuilderID")]
		public global::System.Collections.Generic.IList<byte> SzBuilderID {
			get {
				// Fetches the field as a local JNI reference, and FromJniHandle with
				// TransferLocalRef makes the returned list own it, so the caller releases nothing.
				// Each read builds a fresh wrapper.
				global::Java.Interop.JniObjectReference value = _members.InstanceFields.GetObjectValue ("szBuilderID.[B", this);
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (value.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Converts the list to a Java byte[] behind a local reference, stores it, and
				// deletes that local reference in finally. The field keeps its own reference, so
				// the array survives, and the delete runs even if SetValue throws.
				IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					// The key joins the field name and its JNI type with a dot, with "[B" meaning
					// byte[]; if either half does not match the Java class, the lookup fails at
					// run time.
					_members.InstanceFields.SetValue ("szBuilderID.[B", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CUSTOM_WORKER_INFO']/field[@name='szBuilderName']"
		[Register ("szBuilderName")]
		public global::System.Collections.Generic.IList<byte> SzBuilderName {
			get {
				// Content arrives as raw bytes with no text decoding; any conversion to a string
				// is the caller's job.
				global::Java.Interop.JniObjectReference value = _members.InstanceFields.GetObjectValue ("szBuilderName.[B", this);
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (value.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("szBuilderName.[B", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CUSTOM_WORKER_INFO']/field[@name='szBuilderType']"
		[Register ("szBuilderType")]
		public global::System.Collections.Generic.IList<byte> SzBuilderType {
			get {
				// As with the other byte-array fields, reading twice fetches the array twice over
				// JNI; keep the returned list when reading many elements.
				global::Java.Interop.JniObjectReference value = _members.InstanceFields.GetObjectValue ("szBuilderType.[B", this);
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (value.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("szBuilderType.[B", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CUSTOM_WORKER_INFO']/field[@name='szBuliderTypeID']"
		[Register ("szBuliderTypeID")]
		public global::System.Collections.Generic.IList<byte> SzBuliderTypeID {
			get {
				// The key string must stay spelled exactly as the Java field szBuliderTypeID,
				// whatever the managed property is called.
				global::Java.Interop.JniObjectReference value = _members.InstanceFields.GetObjectValue ("szBuliderTypeID.[B", this);
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (value.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("szBuliderTypeID.[B", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CUSTOM_WORKER_INFO']/field[@name='szContractID']"
		[Register ("szContractID")]
		public global::System.Collections.Generic.IList<byte> SzContractID {
			get {
				global::Java.Interop.JniObjectReference value = _members.InstanceFields.GetObjectValue ("szContractID.[B", this);
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (value.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("szContractID.[B", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CUSTOM_WORKER_INFO']/field[@name='szPictureID']"
		[Register ("szPictureID")]
		public global::System.Collections.Generic.IList<byte> SzPictureID {
			get {
				global::Java.Interop.JniObjectReference value = _members.InstanceFields.GetObjectValue ("szPictureID.[B", this);
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (value.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("szPictureID.[B", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CUSTOM_WORKER_INFO']/field[@name='szProjName']"
		[Register ("szProjName")]
		public global::System.Collections.Generic.IList<byte> SzProjName {
			get {
				global::Java.Interop.JniObjectReference value = _members.InstanceFields.GetObjectValue ("szProjName.[B", this);
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (value.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					// Assigning SzProjName replaces the array reference in the Java field, so a
					// list obtained earlier from the getter still wraps the old array.
					_members.InstanceFields.SetValue ("szProjName.[B", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CUSTOM_WORKER_INFO']/field[@name='szProjNameEx']"
		[Register ("szProjNameEx")]
		public global::System.Collections.Generic.IList<byte> SzProjNameEx {
			get {
				global::Java.Interop.JniObjectReference value = _members.InstanceFields.GetObjectValue ("szProjNameEx.[B", this);
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (value.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("szProjNameEx.[B", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CUSTOM_WORKER_INFO']/field[@name='szProjNo']"
		[Register ("szProjNo")]
		public global::System.Collections.Generic.IList<byte> SzProjNo {
			get {
				global::Java.Interop.JniObjectReference value = _members.InstanceFields.GetObjectValue ("szProjNo.[B", this);
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (value.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					// No length check is made on assignment, so the list is stored at whatever
					// size it has.
					_members.InstanceFields.SetValue ("szProjNo.[B", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CUSTOM_WORKER_INFO']/field[@name='szRole']"
		[Register ("szRole")]
		public global::System.Collections.Generic.IList<byte> SzRole {
			get {
				global::Java.Interop.JniObjectReference value = _members.InstanceFields.GetObjectValue ("szRole.[B", this);
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (value.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("szRole.[B", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CUSTOM_WORKER_INFO']/field[@name='szSex']"
		[Register ("szSex")]
		public global::System.Collections.Generic.IList<byte> SzSex {
			get {
				global::Java.Interop.JniObjectReference value = _members.InstanceFields.GetObjectValue ("szSex.[B", this);
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (value.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("szSex.[B", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CUSTOM_WORKER_INFO']/field[@name='szWorkerTypeID']"
		[Register ("szWorkerTypeID")]
		public global::System.Collections.Generic.IList<byte> SzWorkerTypeID {
			get {
				global::Java.Interop.JniObjectReference value = _members.InstanceFields.GetObjectValue ("szWorkerTypeID.[B", this);
				// SzWorkerTypeID and SzWorkerTypeName are separate fields; nothing here checks
				// that they agree.
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (value.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("szWorkerTypeID.[B", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CUSTOM_WORKER_INFO']/field[@name='szWorkerTypeName']"
		[Register ("szWorkerTypeName")]
		public global::System.Collections.Generic.IList<byte> SzWorkerTypeName {
			get {
				global::Java.Interop.JniObjectReference value = _members.InstanceFields.GetObjectValue ("szWorkerTypeName.[B", this);
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (value.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("szWorkerTypeName.[B", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}


		/// <summary>
		/// Hides the base class_ref with this Java class's handle from _members, so lookups through
		/// this type reach this class and not java.lang.Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Handing the static _members to the inherited Java.Lang.Object code makes its field and
		/// method lookups use this Java class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "Some targets don't have ArgumentNullException.ThrowIfNull.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Reports this Java class's handle from _members to the base Java.Lang.Object, alongside
		/// ThresholdType.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type bound in _members, NET_CUSTOM_WORKER_INFO, to the base class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java instance that already exists. The transfer argument tells the base
		/// constructor whether this wrapper takes ownership of javaReference.
		/// </summary>
		protected NET_CUSTOM_WORKER_INFO (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Built once when the type initializes; every accessor and the constructor rely on it, so
		/// the slash-form class name must match the Java class.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/company/NetSDK/NET_CUSTOM_WORKER_INFO", typeof (NET_CUSTOM_WORKER_INFO));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CUSTOM_WORKER_INFO']/constructor[@name='NET_CUSTOM_WORKER_INFO' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NET_CUSTOM_WORKER_INFO () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the no-argument constructor returning void.
			const string __id = "()V";

			// When a Java instance is already bound after the base constructor runs, returning
			// here avoids creating a second Java object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// GetType() rather than a fixed type lets a managed subclass obtain an instance of
				// its own Java class.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// The wrapper takes over the local reference here, and the binding has to happen
				// before FinishCreateInstance, which completes the ()V constructor on the bound
				// instance.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

	}
}
