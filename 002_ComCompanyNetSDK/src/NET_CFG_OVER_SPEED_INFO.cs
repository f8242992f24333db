/*
 * Wraps the Java class com/company/NetSDK/NET_CFG_OVER_SPEED_INFO, exposing its three fields (one
 * boolean, two doubles) as C# properties. Each accessor reads or writes the live Java field
 * through the shared _members table, so values are never cached on the managed side.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;

namespace Com.Company.NetSDK {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_OVER_SPEED_INFO']"
	[global::Android.Runtime.Register ("com/company/NetSDK/NET_CFG_OVER_SPEED_INFO", DoNotGenerateAcw=true)]
	public class NET_CFG_OVER_SPEED_INFO : global::Java.Lang.Object, global::Java.IO.ISerializable {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_OVER_SPEED_INFO']/field[@name='bEnabled']"
		[Register ("bEnabled")]
		public bool BEnabled {
			get {
				return _members.InstanceFields.GetBooleanValue ("bEnabled.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("bEnabled.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_OVER_SPEED_INFO']/field[@name='dbAccelerationThreshold']"
		[Register ("dbAccelerationThreshold")]
		public double DbAccelerationThreshold {
			get {
				// D is the JNI signature for a Java double. Values pass through unchanged, with no
				// range or sign check on either side.
				return _members.InstanceFields.GetDoubleValue ("dbAccelerationThreshold.D", this);
			}
			set {
				_members.InstanceFields.SetValue ("dbAccelerationThreshold.D", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_OVER_SPEED_INFO']/field[@name='dbSpeedLimit']"
		[Register ("dbSpeedLimit")]
		public double DbSpeedLimit {
			get {
				return _members.InstanceFields.GetDoubleValue ("dbSpeedLimit.D", this);
			}
			set {
				_members.InstanceFields.SetValue ("dbSpeedLimit.D", this, value);
			}
		}

		internal static new IntPtr class_ref {
			get {
				// Returns the class handle that _members resolved for
				// com/company/NetSDK/NET_CFG_OVER_SPEED_INFO.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				// Lets the inherited Java.Lang.Object code use this class's table.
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
		/// Called when an existing Java object has to be wrapped. The transfer argument decides who
		/// owns javaReference afterwards.
		/// </summary>
		protected NET_CFG_OVER_SPEED_INFO (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The static table is shared by every instance. The property accessors and the constructor
		/// all resolve fields and methods through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_CFG_OVER_SPEED_INFO", typeof (NET_CFG_OVER_SPEED_INFO));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_OVER_SPEED_INFO']/constructor[@name='NET_CFG_OVER_SPEED_INFO' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NET_CFG_OVER_SPEED_INFO () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already attached means the Java object exists, so construction
			// stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Transfers the new local reference to this peer. Until this line runs, the
				// property accessors have no object to act on.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				// Must follow SetHandle, since it runs the Java ()V constructor on the object now
				// attached to this.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}
