/*
 * Wraps a Java object that keeps registration state as boolean, int, time and byte-array fields,
 * and reads or writes each field through JNI on every access. Each field is addressed by a
 * "name.signature" key through the shared static _members table: ".Z" for boolean, ".I" for int,
 * the NET_TIME class path for times, and "[B" for byte arrays. The NET_TIME properties share the
 * Java object they are given, while the byte-array properties cross into a Java array through a
 * temporary local reference that is released before the setter returns. The Java object must
 * exist, from either constructor, before any field is used.
 */
using Com.Company.NetSDK;
using System;
using Android.Runtime;
using Java.Interop;
using System.Collections.Generic;

namespace Com.Company.NetSDK
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_RECORD_REGISTER_USER_STATE']"
	[global::Android.Runtime.Register ("com/company/NetSDK/NET_RECORD_REGISTER_USER_STATE", DoNotGenerateAcw=true)]
	public class NET_RECORD_REGISTER_USER_STATE : global::Java.Lang.Object, global::Java.IO.ISerializable {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_RECORD_REGISTER_USER_STATE']/field[@name='bOnline']"
		[Register ("bOnline")]
		public bool BOnline {
			// ".Z" is the JNI boolean type, which maps straight to C# bool, so no number
			// conversion is involved.
			get { return _members.InstanceFields.GetBooleanValue ("bOnline.Z", this); }
			set { _members.InstanceFields.SetValue ("bOnline.Z", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_RECORD_REGISTER_USER_STATE']/field[@name='emDevType']"
		[Register ("emDevType")]
		public int EmDevType {
			// Int field read and written as is. The wrapper gives its values no meaning and does
			// not restrict their range.
			get { return _members.InstanceFields.GetInt32Value ("emDevType.I", this); }
			set { _members.InstanceFields.SetValue ("emDevType.I", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_RECORD_REGISTER_USER_STATE']/field[@name='emMonitorState']"
		[Register ("emMonitorState")]
		public int EmMonitorState {
			get { return _members.InstanceFields.GetInt32Value ("emMonitorState.I", this); }
			set { _members.InstanceFields.SetValue ("emMonitorState.I", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_RECORD_REGISTER_USER_STATE']/field[@name='emSupportLock']"
		[Register ("emSupportLock")]
		public int EmSupportLock {
			get { return _members.InstanceFields.GetInt32Value ("emSupportLock.I", this); }
			set { _members.InstanceFields.SetValue ("emSupportLock.I", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_RECORD_REGISTER_USER_STATE']/field[@name='emVideoTalkState']"
		[Register ("emVideoTalkState")]
		public int EmVideoTalkState {
			get { return _members.InstanceFields.GetInt32Value ("emVideoTalkState.I", this); }
			set { _members.InstanceFields.SetValue ("emVideoTalkState.I", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_RECORD_REGISTER_USER_STATE']/field[@name='nPort']"
		[Register ("nPort")]
		public int NPort {
			get { return _members.InstanceFields.GetInt32Value ("nPort.I", this); }
			set { _members.InstanceFields.SetValue ("nPort.I", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_RECORD_REGISTER_USER_STATE']/field[@name='nRecNo']"
		[Register ("nRecNo")]
		public int NRecNo {
			get { return _members.InstanceFields.GetInt32Value ("nRecNo.I", this); }
			set { _members.InstanceFields.SetValue ("nRecNo.I", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_RECORD_REGISTER_USER_STATE']/field[@name='stuCreateTime']"
		[Register ("stuCreateTime")]
		public global::Com.Company.NetSDK.NET_TIME StuCreateTime {
			get {
				// Fetches a local reference to the NET_TIME held in the Java field; each get makes
				// a new JNI read.
				global::Java.Interop.JniObjectReference __rm = _members.InstanceFields.GetObjectValue ("stuCreateTime.Lcom/company/NetSDK/NET_TIME;", this);
				// TransferLocalRef lets the returned wrapper take ownership of that local
				// reference, which must not be released here as well.
				return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.NET_TIME> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Makes a local reference to the Java object behind the NET_TIME, so this record
				// and the caller then share one Java time object.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// Null assigns a null Java reference; a non-null value stores the object just
					// referenced.
					if (((object) value) != null)
						_members.InstanceFields.SetValue ("stuCreateTime.Lcom/company/NetSDK/NET_TIME;", this, new JniObjectReference (native_value));
					else
						_members.InstanceFields.SetValue ("stuCreateTime.Lcom/company/NetSDK/NET_TIME;", this, new JniObjectReference (IntPtr.Zero));
				} finally {
					// Local references are limited per JNI frame, so this release runs in finally
					// to keep repeated assignments from running out of them.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_RECORD_REGISTER_USER_STATE']/field[@name='stuOfflineTime']"
		[Register ("stuOfflineTime")]
		public global::Com.Company.NetSDK.NET_TIME StuOfflineTime {
			get {
				global::Java.Interop.JniObjectReference __rm = _members.InstanceFields.GetObjectValue ("stuOfflineTime.Lcom/company/NetSDK/NET_TIME;", this);
				// Same read path as StuCreateTime, applied to the stuOfflineTime field.
				return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.NET_TIME> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					if (((object) value) != null)
						_members.InstanceFields.SetValue ("stuOfflineTime.Lcom/company/NetSDK/NET_TIME;", this, new JniObjectReference (native_value));
					else
						_members.InstanceFields.SetValue ("stuOfflineTime.Lcom/company/NetSDK/NET_TIME;", this, new JniObjectReference (IntPtr.Zero));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_RECORD_REGISTER_USER_STATE']/field[@name='stuOnlineTime']"
		[Register ("stuOnlineTime")]
		public global::Com.Company.NetSDK.NET_TIME StuOnlineTime {
			get {
				global::Java.Interop.JniObjectReference __rm = _members.InstanceFields.GetObjectValue ("stuOnlineTime.Lcom/company/NetSDK/NET_TIME;", this);
				return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.NET_TIME> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					if (((object) value) != null)
						_members.InstanceFields.SetValue ("stuOnlineTime.Lcom/company/NetSDK/NET_TIME;", this, new JniObjectReference (native_value));
					else
						_members.InstanceFields.SetValue ("stuOnlineTime.Lcom/company/NetSDK/NET_TIME;", this, new JniObjectReference (IntPtr.Zero));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_RECORD_REGISTER_USER_STATE']/field[@name='szAddress']"
		[Register ("szAddress")]
		public global::System.Collections.Generic.IList<byte> SzAddress {
			get {
				// Reads the Java byte[] behind szAddress as a local reference; the field name and
				// "[B" must match the Java declaration.
				global::Java.Interop.JniObjectReference __rm = _members.InstanceFields.GetObjectValue ("szAddress.[B", this);
				// The returned list takes over the local reference and works over the Java array.
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The list is turned into a Java byte array reference before it can be stored in
				// the field.
				IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					// A null list clears the field on the Java side instead of storing
					// native_value.
					if (((object) value) != null)
						_members.InstanceFields.SetValue ("szAddress.[B", this, new JniObjectReference (native_value));
					else
						_members.InstanceFields.SetValue ("szAddress.[B", this, new JniObjectReference (IntPtr.Zero));
				} finally {
					// Always drops the temporary reference, even when SetValue throws; the Java
					// field holds its own reference.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_RECORD_REGISTER_USER_STATE']/field[@name='szUserID']"
		[Register ("szUserID")]
		public global::System.Collections.Generic.IList<byte> SzUserID {
			get {
				global::Java.Interop.JniObjectReference __rm = _members.InstanceFields.GetObjectValue ("szUserID.[B", this);
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Same conversion as SzAddress; the Java field stores whatever bytes are passed,
				// with no length check here.
				IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					if (((object) value) != null)
						_members.InstanceFields.SetValue ("szUserID.[B", this, new JniObjectReference (native_value));
					else
						_members.InstanceFields.SetValue ("szUserID.[B", this, new JniObjectReference (IntPtr.Zero));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Class handle from the shared member table, the same value ThresholdClass returns.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Supplies this class's member table to the base Java object so inherited calls bind
			// to this Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Compared by the base class with an instance's runtime type to tell this class apart
			// from a managed subclass.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists; transfer decides whether this wrapper takes
		/// ownership of it.
		/// </summary>
		protected NET_RECORD_REGISTER_USER_STATE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Field and method lookups are cached here once per class and used by every accessor
		/// above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_RECORD_REGISTER_USER_STATE", typeof (NET_RECORD_REGISTER_USER_STATE));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_RECORD_REGISTER_USER_STATE']/constructor[@name='NET_RECORD_REGISTER_USER_STATE' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060", Justification = "ACWs preserve the original managed constructor format.")]
		public unsafe NET_RECORD_REGISTER_USER_STATE () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when base construction already attached a Java peer, so no second Java
			// object is made.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Creates the Java object for GetType() with the "()V" constructor signature, then
			// attaches its local reference to this wrapper.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// Must follow SetHandle, because it runs the Java constructor against the reference
			// just attached.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
	}
}
