/*
 * Wraps a Java NET_UID_CHAR object whose single field is a byte array. The field is exposed as an
 * IList<byte> that is read from and written to the Java field through JNI on every access. The
 * shared _members table resolves the field by the key "szUID.[B". The no-argument constructor
 * creates the Java object before the property can reach it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK;

[global::Android.Runtime.Register ("com/company/NetSDK/NET_UID_CHAR", DoNotGenerateAcw=true)]
public class NET_UID_CHAR : global::Java.Lang.Object, global::Java.IO.ISerializable {
	static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_UID_CHAR", typeof (NET_UID_CHAR));
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}
	internal static new IntPtr class_ref {
		get { return _members.JniPeerType.PeerReference.Handle; }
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
	protected NET_UID_CHAR (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}
	/// <summary>
	/// Creates the Java object through ()V unless a handle is already attached, and sets the handle
	/// before FinishCreateInstance receives this.
	/// </summary>
	[global::Android.Runtime.Register (".ctor", "()V", "")]
	public unsafe NET_UID_CHAR () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		if (Handle != IntPtr.Zero)
			return;
		try {
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		} finally {
		}
	}
	/// <summary>
	/// Bytes pass through with no text decoding or length check, so a list of any length is written
	/// as is.
	/// </summary>
	[global::Android.Runtime.Register ("szUID")]
	public unsafe global::System.Collections.Generic.IList<byte> SzUID {
		get {
			const string __id = "szUID.[B";
			try {
				// TransferLocalRef hands the local reference from GetObjectValue to the returned
				// list.
				return Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		set {
			const string __id = "szUID.[B";
			try {
				// Builds a temporary Java byte array from the list, owned by this setter until the
				// finally block below.
				var __v = Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__v));
				} finally {
					// Deleted in finally so the temporary reference is freed even if storing
					// fails. The Java field keeps its own reference.
					JNIEnv.DeleteLocalRef (__v);
				}
			} finally {
			}
		}
	}
}
