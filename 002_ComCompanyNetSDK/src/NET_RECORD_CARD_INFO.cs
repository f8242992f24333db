/*
 * Exposes a Java record object to C# by reading and writing its instance fields through JNI, with
 * one property per Java field. Every accessor goes through the static _members table, which finds
 * a field by a "name.signature" key, such as "nError.I" for an int or "szFields.[[B" for an array
 * of byte arrays. The int properties move single values. The array properties return a list tied
 * to a Java array, and each setter releases its temporary JNI reference before returning. An
 * instance must hold a live Java object, made by the parameterless constructor or wrapped by the
 * handle constructor, before any property is used.
 */
using Com.Company.NetSDK;
using System;
using Android.Runtime;
using Java.Interop;
using System.Collections.Generic;

namespace Com.Company.NetSDK
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_RECORD_CARD_INFO']"
	[global::Android.Runtime.Register ("com/company/NetSDK/NET_RECORD_CARD_INFO", DoNotGenerateAcw=true)]
	public class NET_RECORD_CARD_INFO : global::Java.Lang.Object, global::Java.IO.ISerializable {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_RECORD_CARD_INFO']/field[@name='emTradeType']"
		[Register ("emTradeType")]
		public int EmTradeType {
			// Each get reads the Java int field again, so it returns whatever the Java side last
			// stored; no range is checked here.
			get { return _members.InstanceFields.GetInt32Value ("emTradeType.I", this); }
			set { _members.InstanceFields.SetValue ("emTradeType.I", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_RECORD_CARD_INFO']/field[@name='nError']"
		[Register ("nError")]
		public int NError {
			get { return _members.InstanceFields.GetInt32Value ("nError.I", this); }
			set { _members.InstanceFields.SetValue ("nError.I", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_RECORD_CARD_INFO']/field[@name='nFieldCount']"
		[Register ("nFieldCount")]
		public int NFieldCount {
			get { return _members.InstanceFields.GetInt32Value ("nFieldCount.I", this); }
			set { _members.InstanceFields.SetValue ("nFieldCount.I", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_RECORD_CARD_INFO']/field[@name='nType']"
		[Register ("nType")]
		public int NType {
			get { return _members.InstanceFields.GetInt32Value ("nType.I", this); }
			set { _members.InstanceFields.SetValue ("nType.I", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_RECORD_CARD_INFO']/field[@name='szAmount']"
		[Register ("szAmount")]
		public global::System.Collections.Generic.IList<byte> SzAmount {
			get {
				// The field read returns a JNI local reference to the Java byte array, and nothing
				// is cached, so every get costs a JNI call.
				global::Java.Interop.JniObjectReference __rm = _members.InstanceFields.GetObjectValue ("szAmount.[B", this);
				// TransferLocalRef gives that local reference to the returned list, which then
				// owns and releases it, so the getter must not delete it.
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Turns the C# list into a local JNI reference to a Java byte array so it can be
				// stored in the field.
				IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					// A null value sets the Java field to a null reference instead of storing
					// native_value.
					if (((object) value) != null)
						_members.InstanceFields.SetValue ("szAmount.[B", this, new JniObjectReference (native_value));
					else
						_members.InstanceFields.SetValue ("szAmount.[B", this, new JniObjectReference (IntPtr.Zero));
				} finally {
					// This runs even when SetValue throws, so the temporary local reference is
					// always released and repeated sets cannot fill the JNI local reference table;
					// the field holds its own reference to the array.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_RECORD_CARD_INFO']/field[@name='szCardNo']"
		[Register ("szCardNo")]
		public global::System.Collections.Generic.IList<byte> SzCardNo {
			get {
				global::Java.Interop.JniObjectReference __rm = _members.InstanceFields.GetObjectValue ("szCardNo.[B", this);
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					if (((object) value) != null)
						_members.InstanceFields.SetValue ("szCardNo.[B", this, new JniObjectReference (native_value));
					else
						_members.InstanceFields.SetValue ("szCardNo.[B", this, new JniObjectReference (IntPtr.Zero));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_RECORD_CARD_INFO']/field[@name='szChange']"
		[Register ("szChange")]
		public global::System.Collections.Generic.IList<byte> SzChange {
			get {
				global::Java.Interop.JniObjectReference __rm = _members.InstanceFields.GetObjectValue ("szChange.[B", this);
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					if (((object) value) != null)
						_members.InstanceFields.SetValue ("szChange.[B", this, new JniObjectReference (native_value));
					else
						_members.InstanceFields.SetValue ("szChange.[B", this, new JniObjectReference (IntPtr.Zero));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_RECORD_CARD_INFO']/field[@name='szFields']"
		[Register ("szFields")]
		public global::System.Collections.Generic.IList<byte []> SzFields {
			get {
				// The signature [[B is an array whose elements are byte arrays, so each list item
				// is a byte[] row rather than a single byte.
				global::Java.Interop.JniObjectReference __rm = _members.InstanceFields.GetObjectValue ("szFields.[[B", this);
				return global::Android.Runtime.JavaArray<byte []>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JavaArray<byte []>.ToLocalJniHandle (value);
				try {
					if (((object) value) != null)
						_members.InstanceFields.SetValue ("szFields.[[B", this, new JniObjectReference (native_value));
					else
						_members.InstanceFields.SetValue ("szFields.[[B", this, new JniObjectReference (IntPtr.Zero));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Handle of the Java class itself, taken from the shared member table rather than from any
		/// instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the base Java object this class's member table, so inherited JNI calls resolve
			// against this Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// The base class compares this class handle and ThresholdType with an instance's
			// runtime type to tell this exact class apart from a managed subclass.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer tells the wrapper whether it takes
		/// over the incoming reference.
		/// </summary>
		protected NET_RECORD_CARD_INFO (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Every instance shares this one table. Static initialization runs before any member uses
		/// it, so its place below the properties does not matter.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_RECORD_CARD_INFO", typeof (NET_RECORD_CARD_INFO));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_RECORD_CARD_INFO']/constructor[@name='NET_RECORD_CARD_INFO' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060", Justification = "ACWs preserve the original managed constructor format.")]
		public unsafe NET_RECORD_CARD_INFO () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer was already attached during base construction,
			// so the constructor returns without creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Allocates the Java object for GetType(), so a managed subclass gets its own Java
			// type; "()V" selects the Java no-argument constructor.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// The handle must be attached before FinishCreateInstance, because that call runs the
			// Java constructor on this instance's reference.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

	}
}
