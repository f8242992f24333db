using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK
{
	[Register ("com/company/NetSDK/NET_BURN_DEV_STATE", DoNotGenerateAcw = true)]
	public class NET_BURN_DEV_STATE : Java.Lang.Object, Java.IO.ISerializable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_BURN_DEV_STATE", typeof (NET_BURN_DEV_STATE));

		[Register ("dwRemainSpace")]
		public int DwRemainSpace {
			get {
				// No relation to the total is enforced; remaining and total are read and written
				// independently.
				return _members.InstanceFields.GetInt32Value ("dwRemainSpace.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("dwRemainSpace.I", this, value);
			}
		}

		[Register ("dwTotalSpace")]
		public int DwTotalSpace {
			get {
				return _members.InstanceFields.GetInt32Value ("dwTotalSpace.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("dwTotalSpace.I", this, value);
			}
		}

		[Register ("nDeviceID")]
		public int NDeviceID {
			get {
				return _members.InstanceFields.GetInt32Value ("nDeviceID.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nDeviceID.I", this, value);
			}
		}

		[Register ("szDevName")]
		public IList<byte> SzDevName {
			get {
				// Ownership of this local reference moves to the returned wrapper, which is why no
				// delete follows.
				var field = _members.InstanceFields.GetObjectValue ("szDevName.[B", this);
				return JavaArray<byte>.FromJniHandle (field.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// A fresh Java array is built from the list and stored; deleting the local
				// reference in finally keeps it from leaking when the store fails, while the field
				// still holds the array.
				IntPtr native_value = JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("szDevName.[B", this, new JniObjectReference (native_value));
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
		/// Wraps an existing Java object; transfer says whether this peer takes over the reference
		/// it is given.
		/// </summary>
		protected NET_BURN_DEV_STATE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe NET_BURN_DEV_STATE () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means a Java object is bound to this instance, so no second one
			// is made.
			if (Handle != IntPtr.Zero)
				return;
			// The handle is bound between starting and finishing creation, so the finish step sees
			// this instance already linked.
			var reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
