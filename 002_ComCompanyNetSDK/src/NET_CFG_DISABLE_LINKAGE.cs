/*
 * Wraps one Java object that carries a single boolean field, read and written over JNI on every
 * access through the static _members table rather than held in C#.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Com.Company.NetSDK
{
	[Register ("com/company/NetSDK/NET_CFG_DISABLE_LINKAGE", DoNotGenerateAcw = true)]
	public class NET_CFG_DISABLE_LINKAGE : Java.Lang.Object, Java.IO.ISerializable
	{
		[Register ("bEnable")]
		public bool BEnable {
			get {
				// Z marks a Java boolean; the setter changes the Java field directly, so the new
				// value is visible to Java code holding the same object.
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

		protected NET_CFG_DISABLE_LINKAGE (global::System.IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe NET_CFG_DISABLE_LINKAGE () : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Stops when the Java side already created the object and is only activating this
			// managed peer.
			if (Handle != global::System.IntPtr.Zero)
				return;

			JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Set before FinishCreateInstance runs the ()V constructor, and TransferLocalRef makes
			// this instance own the reference.
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Its class name must match the Register attribute above.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_CFG_DISABLE_LINKAGE", typeof (NET_CFG_DISABLE_LINKAGE));
	}
}
