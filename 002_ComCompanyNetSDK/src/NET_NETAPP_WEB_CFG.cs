/*
 * Exposes the Java class com/company/NetSDK/NET_NETAPP_WEB_CFG to managed code as a wrapper with
 * one boolean and one int property. Each property is read from and written to the Java object's
 * own field on every access, through the shared _members table. The public constructor creates a
 * new Java object, and the protected handle constructor wraps one that already exists.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Com.Company.NetSDK {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_NETAPP_WEB_CFG']"
	[global::Android.Runtime.Register ("com/company/NetSDK/NET_NETAPP_WEB_CFG", DoNotGenerateAcw=true)]
	public class NET_NETAPP_WEB_CFG : global::Java.Lang.Object, global::Java.IO.ISerializable {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_NETAPP_WEB_CFG']/field[@name='bEnable']"
		[Register ("bEnable")]
		public bool BEnable {
			get {
				// ".Z" is the JNI signature for a Java boolean, so the boolean accessor has to be
				// used here, not an int one.
				return _members.InstanceFields.GetBooleanValue ("bEnable.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("bEnable.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_NETAPP_WEB_CFG']/field[@name='nPort']"
		[Register ("nPort")]
		public int NPort {
			get {
				// Returns whatever int the Java field holds. No range check is made on read or
				// write, so any int is stored as given.
				return _members.InstanceFields.GetInt32Value ("nPort.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nPort.I", this, value);
			}
		}

		/// <summary>
		/// JNI class handle, taken from the shared member table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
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
		/// Keyed by the Java class path, which must stay in step with the Register attribute on the
		/// class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/company/NetSDK/NET_NETAPP_WEB_CFG", typeof (NET_NETAPP_WEB_CFG));

		protected NET_NETAPP_WEB_CFG (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_NETAPP_WEB_CFG']/constructor[@name='NET_NETAPP_WEB_CFG' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NET_NETAPP_WEB_CFG () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already bound, for example when Java code
			// constructed it first.
			if (Handle != IntPtr.Zero)
				return;

			var __o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// Binds the new object's local reference to this wrapper, which takes ownership of it.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
#pragma warning restore 1591
