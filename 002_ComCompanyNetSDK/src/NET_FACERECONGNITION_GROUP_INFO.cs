/*
 * Exposes a Java-side record as a managed object whose properties read and write the fields of one
 * Java instance over JNI. No property value is held on the managed side; only the peer handle is.
 * Each accessor names its field with a name-plus-JNI-signature string, which the shared static
 * _members table resolves against the registered Java class. Int fields move directly, while array
 * fields cross as JNI local references that each accessor creates and then releases. A Java object
 * must be behind the instance, made by the public constructor or handed in through the protected
 * one, before any property is used.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_FACERECONGNITION_GROUP_INFO']"
	[global::Android.Runtime.Register ("com/company/NetSDK/NET_FACERECONGNITION_GROUP_INFO", DoNotGenerateAcw=true)]
	public class NET_FACERECONGNITION_GROUP_INFO : global::Java.Lang.Object, global::Java.IO.ISerializable {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_FACERECONGNITION_GROUP_INFO']/field[@name='emFaceDBType']"
		[Register ("emFaceDBType")]
		public int EmFaceDBType {
			// Reads the Java int field on every access and caches nothing, so a change made on the
			// Java side shows up on the next read.
			get {
				const string __id = "emFaceDBType.I";
			return _members.InstanceFields.GetInt32Value (__id, this);
			}
			// Any int value, including negatives, is stored as is with no range check; no JNI
			// reference is created, so there is nothing to release.
			set {
				const string __id = "emFaceDBType.I";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_FACERECONGNITION_GROUP_INFO']/field[@name='nChannel']"
		[Register ("nChannel")]
		public global::System.Collections.Generic.IList<int> NChannel {
			get {
				const string __id = "nChannel.[I";
				// GetObjectValue returns a local reference to the array, and TransferLocalRef
				// hands that reference to the returned list, so the getter does not release it
				// itself.
				return global::Android.Runtime.JavaArray<int>.FromJniHandle (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				const string __id = "nChannel.[I";
				// Builds a Java int array from the list and returns a local reference to it, which
				// the finally block must release.
				IntPtr __v = global::Android.Runtime.JavaArray<int>.ToLocalJniHandle (value);
				try {
					// After SetValue the Java field holds its own reference to the new array,
					// which replaces the previous one; the list length sets the array length, so a
					// 3-item list gives a 3-element array.
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (__v));
				} finally {
					// Deletes only the local reference, and the array stays alive through the
					// field; doing this in finally keeps local references from piling up when
					// SetValue throws.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
				}
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_FACERECONGNITION_GROUP_INFO']/field[@name='nFeatureState']"
		[Register ("nFeatureState")]
		public global::System.Collections.Generic.IList<int> NFeatureState {
			get {
				const string __id = "nFeatureState.[I";
				// Same access pattern as NChannel: each call fetches whatever array the Java field
				// points at right now.
				return global::Android.Runtime.JavaArray<int>.FromJniHandle (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				const string __id = "nFeatureState.[I";
				IntPtr __v = global::Android.Runtime.JavaArray<int>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (__v));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
				}
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_FACERECONGNITION_GROUP_INFO']/field[@name='nGroupSize']"
		[Register ("nGroupSize")]
		public int NGroupSize {
			// NGroupSize is its own int field; nothing here ties it to the length of any array
			// property, so keeping them consistent is up to whoever sets them.
			get {
				const string __id = "nGroupSize.I";
			return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "nGroupSize.I";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_FACERECONGNITION_GROUP_INFO']/field[@name='nRetChnCount']"
		[Register ("nRetChnCount")]
		public int NRetChnCount {
			// Like NGroupSize, this count and NRetSimilarityCount are independent fields; nothing
			// checks them against NChannel or NSimilarity.
			get {
				const string __id = "nRetChnCount.I";
			return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "nRetChnCount.I";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_FACERECONGNITION_GROUP_INFO']/field[@name='nRetSimilarityCount']"
		[Register ("nRetSimilarityCount")]
		public int NRetSimilarityCount {
			get {
				const string __id = "nRetSimilarityCount.I";
			return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "nRetSimilarityCount.I";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_FACERECONGNITION_GROUP_INFO']/field[@name='nSimilarity']"
		[Register ("nSimilarity")]
		public global::System.Collections.Generic.IList<int> NSimilarity {
			get {
				const string __id = "nSimilarity.[I";
				return global::Android.Runtime.JavaArray<int>.FromJniHandle (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				const string __id = "nSimilarity.[I";
				IntPtr __v = global::Android.Runtime.JavaArray<int>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (__v));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
				}
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_FACERECONGNITION_GROUP_INFO']/field[@name='szGroupId']"
		[Register ("szGroupId")]
		public global::System.Collections.Generic.IList<byte> SzGroupId {
			get {
				// [B is the JNI signature of byte[]; this field and the two after it are exposed
				// as raw bytes, with no character decoding or length trimming done here.
				const string __id = "szGroupId.[B";
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				const string __id = "szGroupId.[B";
				// Java bytes are signed while the list holds byte, and the bit pattern is kept, so
				// a managed 200 is read on the Java side as -56.
				IntPtr __v = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (__v));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
				}
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_FACERECONGNITION_GROUP_INFO']/field[@name='szGroupName']"
		[Register ("szGroupName")]
		public global::System.Collections.Generic.IList<byte> SzGroupName {
			get {
				const string __id = "szGroupName.[B";
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				const string __id = "szGroupName.[B";
				IntPtr __v = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (__v));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
				}
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_FACERECONGNITION_GROUP_INFO']/field[@name='szGroupRemarks']"
		[Register ("szGroupRemarks")]
		public global::System.Collections.Generic.IList<byte> SzGroupRemarks {
			get {
				const string __id = "szGroupRemarks.[B";
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				const string __id = "szGroupRemarks.[B";
				IntPtr __v = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (__v));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
				}
			}
		}
		/// <summary>
		/// Returns the handle of the Java class that _members resolved, for code in this assembly
		/// that needs the class reference itself.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}
		/// <summary>
		/// Wraps a Java instance that already exists; transfer decides whether this wrapper takes
		/// over the passed reference or leaves it with the caller.
		/// </summary>
		protected NET_FACERECONGNITION_GROUP_INFO (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_FACERECONGNITION_GROUP_INFO']/constructor[@name='NET_FACERECONGNITION_GROUP_INFO' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NET_FACERECONGNITION_GROUP_INFO () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object is bound to this peer, so building
			// a second one is skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Starts creating the Java object through its no-argument ()V constructor, passing the
			// runtime type so a derived class maps to its own Java class.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// The handle is attached before FinishCreateInstance so that step completes
			// construction against this peer's Java object.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Built once for the type and shared by all instances, it holds the class reference and
		/// the field lookups keyed by the __id strings.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_FACERECONGNITION_GROUP_INFO", typeof (NET_FACERECONGNITION_GROUP_INFO));
	}
}
