/*
 * Wraps the Java class com/company/NetSDK/NET_CFG_RADIO_REGULATOR: a boolean flag, three int
 * fields and a nested NET_REGULATOR_INFO object. Scalar properties read and write the Java fields
 * directly through the shared _members table. The nested object is returned as a managed wrapper
 * around a local reference, and is stored by building a local reference that is deleted
 * afterwards.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;

namespace Com.Company.NetSDK {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_RADIO_REGULATOR']"
	[global::Android.Runtime.Register ("com/company/NetSDK/NET_CFG_RADIO_REGULATOR", DoNotGenerateAcw=true)]
	public class NET_CFG_RADIO_REGULATOR : global::Java.Lang.Object, global::Java.IO.ISerializable {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_RADIO_REGULATOR']/field[@name='bEnable']"
		[Register ("bEnable")]
		public bool BEnable {
			get {
				return _members.InstanceFields.GetBooleanValue ("bEnable.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("bEnable.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_RADIO_REGULATOR']/field[@name='nCamerAngle']"
		[Register ("nCamerAngle")]
		public int NCamerAngle {
			get {
				return _members.InstanceFields.GetInt32Value ("nCamerAngle.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nCamerAngle.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_RADIO_REGULATOR']/field[@name='nCamerHeight']"
		[Register ("nCamerHeight")]
		public int NCamerHeight {
			get {
				return _members.InstanceFields.GetInt32Value ("nCamerHeight.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nCamerHeight.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_RADIO_REGULATOR']/field[@name='nPresetId']"
		[Register ("nPresetId")]
		public int NPresetId {
			get {
				return _members.InstanceFields.GetInt32Value ("nPresetId.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nPresetId.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_RADIO_REGULATOR']/field[@name='stRegulatorInfo']"
		[Register ("stRegulatorInfo")]
		public global::Com.Company.NetSDK.NET_REGULATOR_INFO StRegulatorInfo {
			get {
				// L...; names the object type by its JNI class path. The getter and the setter use
				// the same id, so both reach the same field.
				const string __id = "stRegulatorInfo.Lcom/company/NetSDK/NET_REGULATOR_INFO;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// The local reference from GetObjectValue is handed to the returned wrapper via
				// TransferLocalRef, so it is not deleted here.
				return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.NET_REGULATOR_INFO> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "stRegulatorInfo.Lcom/company/NetSDK/NET_REGULATOR_INFO;";
				// Produces a local JNI reference to the Java object behind value, for SetValue to
				// store.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Runs even if SetValue throws, so each set releases its local reference. The
					// field keeps the stored object reachable in Java.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static new IntPtr class_ref {
			get {
				// Returns the Java class handle held by _members. The new modifier hides the base
				// class's class_ref.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. The transfer argument says whether the wrapper takes over
		/// javaReference.
		/// </summary>
		protected NET_CFG_RADIO_REGULATOR (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Shared by all instances, this table resolves every field accessed by the properties and
		/// the constructor used below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_CFG_RADIO_REGULATOR", typeof (NET_CFG_RADIO_REGULATOR));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_RADIO_REGULATOR']/constructor[@name='NET_CFG_RADIO_REGULATOR' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NET_CFG_RADIO_REGULATOR () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a handle is already attached.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java ()V constructor on the object whose handle SetHandle has just
				// attached, so the two calls must stay in this order.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}
