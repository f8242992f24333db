/*
 * Gives C# access to the fields of a Java record object through JNI: six int values plus a start
 * time and an end time held as NET_TIME objects. All accessors resolve their fields through the
 * static _members table, keyed by the Java class name. The time properties store and return
 * references to Java objects, not values, so a NET_TIME assigned here stays linked to this record.
 * The parameterless constructor creates the Java object first, and every later property call works
 * on it.
 */
using Com.Company.NetSDK;
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_RECORD_INFO']"
	[global::Android.Runtime.Register ("com/company/NetSDK/NET_RECORD_INFO", DoNotGenerateAcw=true)]
	public class NET_RECORD_INFO : global::Java.Lang.Object, global::Java.IO.ISerializable {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_RECORD_INFO']/field[@name='emCompression']"
		[Register ("emCompression")]
		public int EmCompression {
			// The ".I" suffix marks a Java int field. Get and set each make one JNI field access,
			// with no validation in between.
			get { return _members.InstanceFields.GetInt32Value ("emCompression.I", this); }
			set { _members.InstanceFields.SetValue ("emCompression.I", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_RECORD_INFO']/field[@name='nFileLen']"
		[Register ("nFileLen")]
		public int NFileLen {
			get { return _members.InstanceFields.GetInt32Value ("nFileLen.I", this); }
			set { _members.InstanceFields.SetValue ("nFileLen.I", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_RECORD_INFO']/field[@name='nFileLenEx']"
		[Register ("nFileLenEx")]
		public int NFileLenEx {
			get { return _members.InstanceFields.GetInt32Value ("nFileLenEx.I", this); }
			set { _members.InstanceFields.SetValue ("nFileLenEx.I", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_RECORD_INFO']/field[@name='nFileType']"
		[Register ("nFileType")]
		public int NFileType {
			get { return _members.InstanceFields.GetInt32Value ("nFileType.I", this); }
			set { _members.InstanceFields.SetValue ("nFileType.I", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_RECORD_INFO']/field[@name='nRealChannel']"
		[Register ("nRealChannel")]
		public int NRealChannel {
			get { return _members.InstanceFields.GetInt32Value ("nRealChannel.I", this); }
			set { _members.InstanceFields.SetValue ("nRealChannel.I", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_RECORD_INFO']/field[@name='nTime']"
		[Register ("nTime")]
		public int NTime {
			get { return _members.InstanceFields.GetInt32Value ("nTime.I", this); }
			set { _members.InstanceFields.SetValue ("nTime.I", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_RECORD_INFO']/field[@name='stuEndTime']"
		[Register ("stuEndTime")]
		public global::Com.Company.NetSDK.NET_TIME StuEndTime {
			get {
				// The signature after the dot must match the Java field type exactly, including
				// the package path and the trailing semicolon, or the field lookup fails.
				global::Java.Interop.JniObjectReference __rm = _members.InstanceFields.GetObjectValue ("stuEndTime.Lcom/company/NetSDK/NET_TIME;", this);
				// Returns the managed peer for the Java NET_TIME the field points to, taking
				// ownership of the local reference from the field read.
				return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.NET_TIME> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Gets a local reference to the same Java object that backs the passed NET_TIME,
				// so later changes to that NET_TIME also show through this record.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// A null value sets the Java field to null; otherwise the field is pointed at
					// the referenced NET_TIME object.
					if (((object) value) != null)
						_members.InstanceFields.SetValue ("stuEndTime.Lcom/company/NetSDK/NET_TIME;", this, new JniObjectReference (native_value));
					else
						_members.InstanceFields.SetValue ("stuEndTime.Lcom/company/NetSDK/NET_TIME;", this, new JniObjectReference (IntPtr.Zero));
				} finally {
					// Deletes only the temporary local reference, even if the set fails; the Java
					// field keeps its own reference, so the stored time stays valid.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_RECORD_INFO']/field[@name='stuStartTime']"
		[Register ("stuStartTime")]
		public global::Com.Company.NetSDK.NET_TIME StuStartTime {
			get {
				global::Java.Interop.JniObjectReference __rm = _members.InstanceFields.GetObjectValue ("stuStartTime.Lcom/company/NetSDK/NET_TIME;", this);
				return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.NET_TIME> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					if (((object) value) != null)
						_members.InstanceFields.SetValue ("stuStartTime.Lcom/company/NetSDK/NET_TIME;", this, new JniObjectReference (native_value));
					else
						_members.InstanceFields.SetValue ("stuStartTime.Lcom/company/NetSDK/NET_TIME;", this, new JniObjectReference (IntPtr.Zero));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Java class handle shared by all instances, read from the static member table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Lets base-class JNI calls use this class's cached field and method lookups.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, lets the base class decide whether a call is on this
			// exact class or on a managed subclass.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java reference already exists and only needs a C# wrapper; no Java
		/// constructor runs on this path.
		/// </summary>
		protected NET_RECORD_INFO (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static and read-only, so all NET_RECORD_INFO instances share one lookup cache for the
		/// Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_RECORD_INFO", typeof (NET_RECORD_INFO));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_RECORD_INFO']/constructor[@name='NET_RECORD_INFO' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060", Justification = "ACWs preserve the original managed constructor format.")]
		public unsafe NET_RECORD_INFO () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If base construction already attached a Java peer, the constructor stops here so no
			// second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Starts creation of the Java object for the instance's runtime type, using the
			// no-argument "()V" constructor.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// Attaching the handle first is required, because FinishCreateInstance runs the Java
			// constructor against this reference.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
	}
}
