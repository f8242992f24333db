/*
 * Mirrors one Java object's fields in C# over JNI: the flag and the nested array are read or
 * written in the Java object on every access through the static _members table, never cached in
 * C#.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;

namespace Com.Company.NetSDK
{
	[Register ("com/company/NetSDK/NET_CFG_COAXIAL_LIGHT_INFO", DoNotGenerateAcw = true)]
	public class NET_CFG_COAXIAL_LIGHT_INFO : Java.Lang.Object, Java.IO.ISerializable
	{
		[Register ("bEnable")]
		public bool BEnable {
			get {
				return _members.InstanceFields.GetBooleanValue ("bEnable.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("bEnable.Z", this, value);
			}
		}

		[Register ("stuTimeSection")]
		public IList<SDK_TSECT[]> StuTimeSection {
			get {
				// [[L...SDK_TSECT; is a two-dimensional Java array, so each outer list element is
				// one SDK_TSECT[] row, and the setter replaces the field with the full set of rows
				// it is given.
				return JavaArray<SDK_TSECT[]>.FromJniHandle (_members.InstanceFields.GetObjectValue ("stuTimeSection.[[Lcom/company/NetSDK/SDK_TSECT;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				global::System.IntPtr native_value = JavaArray<SDK_TSECT[]>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("stuTimeSection.[[Lcom/company/NetSDK/SDK_TSECT;", this, new JniObjectReference (native_value));
				} finally {
					// Deleting the local reference in finally keeps it from leaking even if
					// SetValue throws; the Java field holds its own reference to the array.
					JNIEnv.DeleteLocalRef (native_value);
				}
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

		protected NET_CFG_COAXIAL_LIGHT_INFO (global::System.IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe NET_CFG_COAXIAL_LIGHT_INFO () : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means this peer is being activated for a Java object that already
			// exists, so no new one is created.
			if (Handle != global::System.IntPtr.Zero)
				return;

			JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Shared by all instances; the class name must match the Register attribute on the type.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_CFG_COAXIAL_LIGHT_INFO", typeof (NET_CFG_COAXIAL_LIGHT_INFO));
	}
}
