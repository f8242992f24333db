/*
 * Mirrors a single boolean field of one Java object over JNI. The property reads or writes the
 * Java field each time through the static _members table, and the public constructor creates the
 * Java object first.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Com.Company.NetSDK
{
	[Register ("com/company/NetSDK/NET_CFG_DEBUGINFO_REDIR_INFO", DoNotGenerateAcw = true)]
	public class NET_CFG_DEBUGINFO_REDIR_INFO : Java.Lang.Object, Java.IO.ISerializable
	{
		[Register ("bEnable")]
		public bool BEnable {
			get {
				// Z is the JNI signature of a Java boolean; the key must match the Java field name
				// exactly or the lookup fails at runtime.
				return _members.InstanceFields.GetBooleanValue ("bEnable.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("bEnable.Z", this, value);
			}
		}

		internal static global::System.IntPtr class_ref {
			get {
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
		protected override global::System.IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		protected NET_CFG_DEBUGINFO_REDIR_INFO (global::System.IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe NET_CFG_DEBUGINFO_REDIR_INFO () : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is non-zero when a Java-side object is activating this peer, and creating a
			// second Java object is then skipped.
			if (Handle != global::System.IntPtr.Zero)
				return;

			// Creates the Java object for the runtime type and runs its ()V constructor, setting
			// the handle between the two calls.
			JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_CFG_DEBUGINFO_REDIR_INFO", typeof (NET_CFG_DEBUGINFO_REDIR_INFO));
	}
}
