/*
 * Gives .NET code access to a Java object made of four int fields, one byte-array field and one
 * field referencing another wrapped Java object, reading and writing each field over JNI through
 * the static _members table. Nothing is cached in managed memory, and the properties are
 * independent: setting PBuffer does not update DwBufSize or any other field. The public
 * constructor creates and binds the Java instance, and the protected one wraps an existing one.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_DATA_CALL_BACK_INFO']"
	[global::Android.Runtime.Register ("com/company/NetSDK/NET_DATA_CALL_BACK_INFO", DoNotGenerateAcw=true)]
	public class NET_DATA_CALL_BACK_INFO : global::Java.Lang.Object, global::Java.IO.ISerializable {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_DATA_CALL_BACK_INFO']/field[@name='dwBufSize']"
		[Register ("dwBufSize")]
		public int DwBufSize {
			// "I" is a Java int, so values span the full 32-bit signed range with no conversion.
			get { return _members.InstanceFields.GetInt32Value ("dwBufSize.I", this); }
			// DwBufSize is a separate field from PBuffer. Assigning a 10-byte list to PBuffer
			// leaves DwBufSize at whatever it held, so callers keep the two consistent themselves.
			set { _members.InstanceFields.SetValue ("dwBufSize.I", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_DATA_CALL_BACK_INFO']/field[@name='dwDataType']"
		[Register ("dwDataType")]
		public int DwDataType {
			get { return _members.InstanceFields.GetInt32Value ("dwDataType.I", this); }
			set { _members.InstanceFields.SetValue ("dwDataType.I", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_DATA_CALL_BACK_INFO']/field[@name='emFramSubType']"
		[Register ("emFramSubType")]
		public int EmFramSubType {
			get { return _members.InstanceFields.GetInt32Value ("emFramSubType.I", this); }
			set { _members.InstanceFields.SetValue ("emFramSubType.I", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_DATA_CALL_BACK_INFO']/field[@name='emFramType']"
		[Register ("emFramType")]
		public int EmFramType {
			get { return _members.InstanceFields.GetInt32Value ("emFramType.I", this); }
			set { _members.InstanceFields.SetValue ("emFramType.I", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_DATA_CALL_BACK_INFO']/field[@name='pBuffer']"
		[Register ("pBuffer")]
		public global::System.Collections.Generic.IList<byte> PBuffer {
			get {
				// Returns a new managed list over the array the field currently references, and
				// the list owns the transferred local reference.
				global::Java.Interop.JniObjectReference value = _members.InstanceFields.GetObjectValue ("pBuffer.[B", this);
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (value.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The list becomes a Java byte[] behind a local reference that is deleted after
				// the store; the field keeps the array alive.
				IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("pBuffer.[B", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_DATA_CALL_BACK_INFO']/field[@name='stuTime']"
		[Register ("stuTime")]
		public global::Com.Company.NetSDK.NET_DATA_CALL_BACK_TIME StuTime {
			get {
				// The "L...;" key is the JNI signature of an object field of the named class.
				global::Java.Interop.JniObjectReference value = _members.InstanceFields.GetObjectValue ("stuTime.Lcom/company/NetSDK/NET_DATA_CALL_BACK_TIME;", this);
				// GetObject returns the managed peer already registered for that Java instance if
				// there is one, and otherwise creates a new wrapper of that type. TransferLocalRef
				// makes it take over the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.NET_DATA_CALL_BACK_TIME> (value.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Takes a local reference to the Java object behind value, so the field ends up
				// pointing at that same Java object. Later changes made through that wrapper show
				// through this field.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("stuTime.Lcom/company/NetSDK/NET_DATA_CALL_BACK_TIME;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}


		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "Some targets don't have ArgumentNullException.ThrowIfNull.")]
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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java instance; it is the path a peer lookup can use to build a managed
		/// wrapper for a reference that has none yet.
		/// </summary>
		protected NET_DATA_CALL_BACK_INFO (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Built once at type initialization; all six field accessors and the constructor depend on
		/// it.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/company/NetSDK/NET_DATA_CALL_BACK_INFO", typeof (NET_DATA_CALL_BACK_INFO));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_DATA_CALL_BACK_INFO']/constructor[@name='NET_DATA_CALL_BACK_INFO' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NET_DATA_CALL_BACK_INFO () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// If a Java instance is already bound, returning avoids creating a second one.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// The handle is bound before FinishCreateInstance so that the finishing step acts
				// on this instance.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

	}
}
