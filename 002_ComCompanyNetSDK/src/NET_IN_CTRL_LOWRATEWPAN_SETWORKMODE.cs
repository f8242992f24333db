/*
 * Wraps a Java object of the same-named class whose single int field, nMode, is read and written
 * through JNI each time it is accessed. The static _members table binds the class, and the public
 * constructor creates the Java object first.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Company.NetSDK
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_IN_CTRL_LOWRATEWPAN_SETWORKMODE']"
	[global::Android.Runtime.Register("com/company/NetSDK/NET_IN_CTRL_LOWRATEWPAN_SETWORKMODE", DoNotGenerateAcw = true)]
	public class NET_IN_CTRL_LOWRATEWPAN_SETWORKMODE : global::Java.Lang.Object, global::Java.IO.ISerializable
	{
		[global::Android.Runtime.Register("nMode")]
		public int NMode {
			get {
				return _members.InstanceFields.GetInt32Value ("nMode.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nMode.I", this, value);
			}
		}

		/// <summary>
		/// This is the JNI class handle held by _members, the same one that ThresholdClass returns.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java instance, and transfer
		/// decides who owns the reference.
		/// </summary>
		protected NET_IN_CTRL_LOWRATEWPAN_SETWORKMODE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_IN_CTRL_LOWRATEWPAN_SETWORKMODE']/constructor[@name='NET_IN_CTRL_LOWRATEWPAN_SETWORKMODE' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NET_IN_CTRL_LOWRATEWPAN_SETWORKMODE () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Creation is skipped when a Java object is already bound to this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The Java object is allocated, bound here with ownership of the local reference,
				// and then initialised by its ()V constructor.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// This table is created once per type and shared by all instances for the field id and the
		/// class handle.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_IN_CTRL_LOWRATEWPAN_SETWORKMODE", typeof (NET_IN_CTRL_LOWRATEWPAN_SETWORKMODE));
	}
}
