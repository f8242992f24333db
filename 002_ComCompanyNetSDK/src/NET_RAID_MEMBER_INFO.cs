/*
 * Maps a Java object with one boolean field and one int field to managed properties. Each get or
 * set goes through JNI to the live Java field, by a key built from the field name and its type
 * signature.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Company.NetSDK
{
	[global::Android.Runtime.Register("com/company/NetSDK/NET_RAID_MEMBER_INFO", DoNotGenerateAcw=true)]
	public class NET_RAID_MEMBER_INFO : global::Java.Lang.Object, global::Java.IO.ISerializable
	{

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_RAID_MEMBER_INFO", typeof (NET_RAID_MEMBER_INFO));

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

		[global::Android.Runtime.Register ("bSpare")]
		public bool BSpare {
			// BSpare is stored as a Java boolean and read straight from the field, with no managed
			// copy.
			get { return _members.InstanceFields.GetBooleanValue ("bSpare.Z", this); }
			set { _members.InstanceFields.SetValue ("bSpare.Z", this, value); }
		}

		[global::Android.Runtime.Register ("dwID")]
		public int DwID {
			get { return _members.InstanceFields.GetInt32Value ("dwID.I", this); }
			set { _members.InstanceFields.SetValue ("dwID.I", this, value); }
		}

		/// <summary>
		/// This wraps an existing Java instance. The transfer argument decides who owns the handle.
		/// </summary>
		protected NET_RAID_MEMBER_INFO (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NET_RAID_MEMBER_INFO () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
			if (Handle != IntPtr.Zero)
				return;

			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
