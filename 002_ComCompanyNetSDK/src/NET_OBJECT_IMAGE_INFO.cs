/*
 * Gives C# access to a Java object of class NET_OBJECT_IMAGE_INFO, which holds five int fields and
 * one byte-array field. Each property reads or writes the live Java field through the static
 * _members cache on every call; nothing is kept in C#. The byte-array property converts between
 * IList<byte> and a Java byte[] through JavaArray<byte> and frees its temporary local reference in
 * a finally block. The public constructor creates a new Java instance, and the protected one wraps
 * one the runtime already holds.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_OBJECT_IMAGE_INFO']"
	[global::Android.Runtime.Register ("com/company/NetSDK/NET_OBJECT_IMAGE_INFO", DoNotGenerateAcw=true)]
	public class NET_OBJECT_IMAGE_INFO : global::Java.Lang.Object, global::Java.IO.ISerializable {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_OBJECT_IMAGE_INFO']/field[@name='nHeight']"
		[Register ("nHeight")]
		public int NHeight {
			get {
				// "nHeight.I" joins the field name with the JNI signature I, a 32-bit int; both
				// parts must match the Java declaration.
				const string __id = "nHeight.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "nHeight.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_OBJECT_IMAGE_INFO']/field[@name='nIndexInData']"
		[Register ("nIndexInData")]
		public int NIndexInData {
			get {
				const string __id = "nIndexInData.I";
				// Reads the Java int each time, so the value follows any change made on the Java
				// side.
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "nIndexInData.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_OBJECT_IMAGE_INFO']/field[@name='nLength']"
		[Register ("nLength")]
		public int NLength {
			get {
				const string __id = "nLength.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "nLength.I";
				// Writes the int straight into the Java object; no JNI reference needs freeing.
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_OBJECT_IMAGE_INFO']/field[@name='nOffSet']"
		[Register ("nOffSet")]
		public int NOffSet {
			get {
				const string __id = "nOffSet.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "nOffSet.I";
				// The id must keep the field name's exact case, "nOffSet", because the JNI field
				// lookup is case-sensitive.
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_OBJECT_IMAGE_INFO']/field[@name='nWidth']"
		[Register ("nWidth")]
		public int NWidth {
			get {
				const string __id = "nWidth.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "nWidth.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_OBJECT_IMAGE_INFO']/field[@name='szFilePath']"
		[Register ("szFilePath")]
		public global::System.Collections.Generic.IList<byte> SzFilePath {
			get {
				// "[B" is the JNI signature of byte[], so this field is handled as a Java byte
				// array.
				const string __id = "szFilePath.[B";
				// FromJniHandle takes over the local reference from GetObjectValue and presents
				// the Java array as an IList<byte>; a null Java field yields null.
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "szFilePath.[B";
				// Turns the list into a local reference to a Java byte array so SetValue can store
				// it.
				IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
			// The try/finally releases that reference even when the store throws, so repeated
			// writes do not use up local reference slots.
			try {
				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
			} finally {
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
		/// Static cache keyed by the JNI class path "com/company/NetSDK/NET_OBJECT_IMAGE_INFO";
		/// every property uses it to resolve its field ID.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_OBJECT_IMAGE_INFO", typeof (NET_OBJECT_IMAGE_INFO));

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1720:Identifier contains type name", Justification = "Consistent with Java type names")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1720:Identifier contains type name", Justification = "Consistent with Java type names")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, lets the runtime tell this exact bound type from a
			// managed subclass.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1720:Identifier contains type name", Justification = "Consistent with Java type names")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer tells whether this wrapper now owns the
		/// reference.
		/// </summary>
		protected NET_OBJECT_IMAGE_INFO (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_OBJECT_IMAGE_INFO']/constructor[@name='NET_OBJECT_IMAGE_INFO' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NET_OBJECT_IMAGE_INFO () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when the runtime has already bound a Java object to this instance, so
			// no second one is created.
			if (Handle != IntPtr.Zero)
				return;
			// Creates the Java object with the ()V constructor; SetHandle then binds it and
			// FinishCreateInstance completes construction, in that required order.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

	}
}
