using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK
{
	[Register ("com/company/NetSDK/NET_BROADCAST_INFO", DoNotGenerateAcw = true)]
	public class NET_BROADCAST_INFO : Java.Lang.Object, Java.IO.ISerializable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_BROADCAST_INFO", typeof (NET_BROADCAST_INFO));

		[Register ("emTextType")]
		public int EmTextType {
			get {
				return _members.InstanceFields.GetInt32Value ("emTextType.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("emTextType.I", this, value);
			}
		}

		[Register ("szText")]
		public IList<byte> SzText {
			get {
				// The local reference returned here is owned by the wrapper after the next line,
				// so it must not be deleted separately.
				var field = _members.InstanceFields.GetObjectValue ("szText.[B", this);
				return JavaArray<byte>.FromJniHandle (field.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Assigning a list builds a new Java array, so later changes to the passed list do
				// not reach the field; the local reference is released in finally whether or not
				// the store succeeds.
				IntPtr native_value = JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("szText.[B", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used to wrap a Java object that already exists; transfer decides whether this peer owns
		/// the reference.
		/// </summary>
		protected NET_BROADCAST_INFO (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe NET_BROADCAST_INFO () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already bound; otherwise the "()V" object is
			// started, bound to this peer, then finished, in that order.
			if (Handle != IntPtr.Zero)
				return;
			var reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
