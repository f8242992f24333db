/*
 * Gives .NET code access to a Java object whose state is ten byte-array fields, reading and
 * writing those fields over JNI rather than holding any data in managed memory. Every property
 * goes through the shared static _members table, which is bound to the Java class by its
 * slash-separated name and finds each field by name and "[B" signature. Getters return a new
 * managed list wrapping the array currently in the field. Setters convert a managed list to a Java
 * array, store it, and release the temporary local reference. The public constructor creates the
 * Java instance and binds it to this wrapper, while the protected one wraps an instance that
 * already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CUSTOM_VISITOR_INFO']"
	[global::Android.Runtime.Register ("com/company/NetSDK/NET_CUSTOM_VISITOR_INFO", DoNotGenerateAcw=true)]
	public class NET_CUSTOM_VISITOR_INFO : global::Java.Lang.Object, global::Java.IO.ISerializable {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CUSTOM_VISITOR_INFO']/field[@name='szRespondentCompany']"
		[Register ("szRespondentCompany")]
		public global::System.Collections.Generic.IList<byte> SzRespondentCompany {
			// The getter asks _members for the field as a JNI local reference.
			// JavaArray<byte>.FromJniHandle then wraps it with TransferLocalRef, so the returned
			// list owns that reference and the caller has nothing to release. Each read crosses
			// JNI and builds a new wrapper, so code that touches many bytes should keep the
			// returned list instead of reading the property repeatedly.
			get {
				global::Java.Interop.JniObjectReference value = _members.InstanceFields.GetObjectValue ("szRespondentCompany.[B", this);
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (value.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			// The setter turns the managed list into a Java byte array behind a local reference
			// and stores it in the field. The Java field then holds its own reference to the
			// array, so deleting the local one in finally keeps the data. The delete stops one
			// local reference per assignment from piling up, and it runs even when SetValue
			// throws.
			set {
				IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					// The key is the Java field name, a dot, and its JNI type, where "[B" means
					// byte[]; both halves must match the Java class exactly or the field lookup
					// fails at run time.
					_members.InstanceFields.SetValue ("szRespondentCompany.[B", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CUSTOM_VISITOR_INFO']/field[@name='szRespondentName']"
		[Register ("szRespondentName")]
		public global::System.Collections.Generic.IList<byte> SzRespondentName {
			get {
				// Bytes come back exactly as the Java field holds them; no text decoding happens
				// here, so turning them into a string is up to the caller.
				global::Java.Interop.JniObjectReference value = _members.InstanceFields.GetObjectValue ("szRespondentName.[B", this);
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (value.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Assignment puts a new array reference in the field rather than editing the old
				// array, and no length check is made, so a list of any size is stored as given.
				IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("szRespondentName.[B", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CUSTOM_VISITOR_INFO']/field[@name='szRespondentSection']"
		[Register ("szRespondentSection")]
		public global::System.Collections.Generic.IList<byte> SzRespondentSection {
			get {
				global::Java.Interop.JniObjectReference value = _members.InstanceFields.GetObjectValue ("szRespondentSection.[B", this);
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (value.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("szRespondentSection.[B", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CUSTOM_VISITOR_INFO']/field[@name='szRespondentTel']"
		[Register ("szRespondentTel")]
		public global::System.Collections.Generic.IList<byte> SzRespondentTel {
			get {
				// The array is fetched fresh on every get, so two reads can return different
				// contents if Java code replaced the field in between.
				global::Java.Interop.JniObjectReference value = _members.InstanceFields.GetObjectValue ("szRespondentTel.[B", this);
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (value.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("szRespondentTel.[B", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CUSTOM_VISITOR_INFO']/field[@name='szVisitorAccessFor']"
		[Register ("szVisitorAccessFor")]
		public global::System.Collections.Generic.IList<byte> SzVisitorAccessFor {
			get {
				global::Java.Interop.JniObjectReference value = _members.InstanceFields.GetObjectValue ("szVisitorAccessFor.[B", this);
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (value.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("szVisitorAccessFor.[B", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CUSTOM_VISITOR_INFO']/field[@name='szVisitorCitizenID']"
		[Register ("szVisitorCitizenID")]
		public global::System.Collections.Generic.IList<byte> SzVisitorCitizenID {
			get {
				global::Java.Interop.JniObjectReference value = _members.InstanceFields.GetObjectValue ("szVisitorCitizenID.[B", this);
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (value.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("szVisitorCitizenID.[B", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CUSTOM_VISITOR_INFO']/field[@name='szVisitorEndTime']"
		[Register ("szVisitorEndTime")]
		public global::System.Collections.Generic.IList<byte> SzVisitorEndTime {
			get {
				// The start and end time fields are raw byte arrays like the rest, not DateTime
				// values; any parsing or formatting of their contents happens outside this class.
				global::Java.Interop.JniObjectReference value = _members.InstanceFields.GetObjectValue ("szVisitorEndTime.[B", this);
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (value.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("szVisitorEndTime.[B", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CUSTOM_VISITOR_INFO']/field[@name='szVisitorName']"
		[Register ("szVisitorName")]
		public global::System.Collections.Generic.IList<byte> SzVisitorName {
			get {
				global::Java.Interop.JniObjectReference value = _members.InstanceFields.GetObjectValue ("szVisitorName.[B", this);
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (value.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("szVisitorName.[B", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CUSTOM_VISITOR_INFO']/field[@name='szVisitorStartTime']"
		[Register ("szVisitorStartTime")]
		public global::System.Collections.Generic.IList<byte> SzVisitorStartTime {
			get {
				// SzVisitorStartTime is read and written independently of SzVisitorEndTime;
				// nothing here checks how the two relate.
				global::Java.Interop.JniObjectReference value = _members.InstanceFields.GetObjectValue ("szVisitorStartTime.[B", this);
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (value.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("szVisitorStartTime.[B", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CUSTOM_VISITOR_INFO']/field[@name='szVisitorTel']"
		[Register ("szVisitorTel")]
		public global::System.Collections.Generic.IList<byte> SzVisitorTel {
			get {
				global::Java.Interop.JniObjectReference value = _members.InstanceFields.GetObjectValue ("szVisitorTel.[B", this);
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (value.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("szVisitorTel.[B", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}


		/// <summary>
		/// Hides the base class_ref with this Java class's handle taken from _members, so lookups
		/// made through this type target this class rather than java.lang.Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning the static _members lets the inherited Java.Lang.Object code resolve fields
		/// and methods against this Java class.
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
		/// Reports the Java class handle held by _members to the base Java.Lang.Object, paired with
		/// ThresholdType below.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type bound in _members, which is NET_CUSTOM_VISITOR_INFO itself, to
		/// the base class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java instance, such as one reached through a JNI reference. The
		/// transfer argument tells the base constructor whether this wrapper takes over
		/// javaReference.
		/// </summary>
		protected NET_CUSTOM_VISITOR_INFO (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Created once at type initialization, and every property and constructor here depends on
		/// it, so the JNI class name must match the Java class or every access fails.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/company/NetSDK/NET_CUSTOM_VISITOR_INFO", typeof (NET_CUSTOM_VISITOR_INFO));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CUSTOM_VISITOR_INFO']/constructor[@name='NET_CUSTOM_VISITOR_INFO' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NET_CUSTOM_VISITOR_INFO () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the parameterless constructor: no arguments, void return.
			const string __id = "()V";

			// If a Java instance is already bound to this wrapper by the time the base constructor
			// returns, the code stops here so that no second Java object is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance obtains the Java instance for this object's runtime type.
				// Passing GetType() instead of a fixed type lets a managed subclass get its own
				// Java class.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// TransferLocalRef gives the new local reference to this wrapper, which owns it
				// from here on. The handle must be bound before FinishCreateInstance, which
				// completes the ()V constructor on the bound instance.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

	}
}
