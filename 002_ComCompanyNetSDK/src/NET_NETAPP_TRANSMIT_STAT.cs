/*
 * Wraps the Java class com/company/NetSDK/NET_NETAPP_TRANSMIT_STAT so managed code can read and
 * write its nine int fields on the Java object itself. Each property goes through the shared
 * static _members table, which finds the field by name plus JNI type signature and gets or sets it
 * on the Java instance behind this wrapper. No value is kept on the managed side. Instances come
 * from the public constructor, which creates a new Java object, or from the protected handle
 * constructor, which wraps one that already exists.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Com.Company.NetSDK {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_NETAPP_TRANSMIT_STAT']"
	[global::Android.Runtime.Register ("com/company/NetSDK/NET_NETAPP_TRANSMIT_STAT", DoNotGenerateAcw=true)]
	public class NET_NETAPP_TRANSMIT_STAT : global::Java.Lang.Object, global::Java.IO.ISerializable {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_NETAPP_TRANSMIT_STAT']/field[@name='dwBytes']"
		[Register ("dwBytes")]
		public int DwBytes {
			get {
				// The string is the Java field name joined to its JNI signature, and ".I" marks a
				// 32-bit int. If either part stops matching the Java class, the lookup fails at
				// run time.
				return _members.InstanceFields.GetInt32Value ("dwBytes.I", this);
			}
			set {
				// Writes straight into the Java field, so Java code holding the same object sees
				// the change at once.
				_members.InstanceFields.SetValue ("dwBytes.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_NETAPP_TRANSMIT_STAT']/field[@name='dwCarrier']"
		[Register ("dwCarrier")]
		public int DwCarrier {
			get {
				return _members.InstanceFields.GetInt32Value ("dwCarrier.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("dwCarrier.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_NETAPP_TRANSMIT_STAT']/field[@name='dwCollisions']"
		[Register ("dwCollisions")]
		public int DwCollisions {
			get {
				return _members.InstanceFields.GetInt32Value ("dwCollisions.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("dwCollisions.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_NETAPP_TRANSMIT_STAT']/field[@name='dwDroped']"
		[Register ("dwDroped")]
		public int DwDroped {
			get {
				return _members.InstanceFields.GetInt32Value ("dwDroped.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("dwDroped.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_NETAPP_TRANSMIT_STAT']/field[@name='dwErrors']"
		[Register ("dwErrors")]
		public int DwErrors {
			get {
				return _members.InstanceFields.GetInt32Value ("dwErrors.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("dwErrors.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_NETAPP_TRANSMIT_STAT']/field[@name='dwOverruns']"
		[Register ("dwOverruns")]
		public int DwOverruns {
			get {
				return _members.InstanceFields.GetInt32Value ("dwOverruns.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("dwOverruns.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_NETAPP_TRANSMIT_STAT']/field[@name='dwPackets']"
		[Register ("dwPackets")]
		public int DwPackets {
			get {
				return _members.InstanceFields.GetInt32Value ("dwPackets.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("dwPackets.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_NETAPP_TRANSMIT_STAT']/field[@name='dwSpeed']"
		[Register ("dwSpeed")]
		public int DwSpeed {
			get {
				return _members.InstanceFields.GetInt32Value ("dwSpeed.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("dwSpeed.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_NETAPP_TRANSMIT_STAT']/field[@name='dwTxQueue']"
		[Register ("dwTxQueue")]
		public int DwTxQueue {
			get {
				return _members.InstanceFields.GetInt32Value ("dwTxQueue.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("dwTxQueue.I", this, value);
			}
		}

		/// <summary>
		/// Raw JNI handle of the Java class, taken from _members rather than stored in a field of
		/// its own.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the shared member table to the Java.Lang.Object base so the base's own JNI calls
		/// resolve against this class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the binding base which Java class and managed type
		/// this wrapper is bound at.
		/// </summary>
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
		/// Built once per type and shared by every instance. All field access and the constructor
		/// go through it, keyed by the Java class path given here, which must match the Register
		/// attribute on the class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/company/NetSDK/NET_NETAPP_TRANSMIT_STAT", typeof (NET_NETAPP_TRANSMIT_STAT));

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. The transfer argument
		/// says whether the wrapper takes over the given reference.
		/// </summary>
		protected NET_NETAPP_TRANSMIT_STAT (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_NETAPP_TRANSMIT_STAT']/constructor[@name='NET_NETAPP_TRANSMIT_STAT' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NET_NETAPP_TRANSMIT_STAT () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call may already have bound a handle, for example when the Java side
			// created the object first; in that case no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			// Passing the runtime type lets a managed subclass get a matching Java object rather
			// than the plain bound class.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// TransferLocalRef lets the wrapper take over the local reference from
			// StartCreateInstance, so that reference must not be used again after this call.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction with the Java no-argument constructor, after the handle is
			// bound to this wrapper.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
#pragma warning restore 1591
