/*
 * Wraps the Java class com/company/NetSDK/NET_TRANSMIT_INFO_TYPE, which here carries only two int
 * constants and a no-argument constructor. Instances expose no fields, so the constants are the
 * useful part. The remaining members follow the same JNI peer pattern as the other NetSDK
 * wrappers: a shared member table, a constructor that wraps an existing Java object and one that
 * creates a new one.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK;

[global::Android.Runtime.Register ("com/company/NetSDK/NET_TRANSMIT_INFO_TYPE", DoNotGenerateAcw=true)]
public class NET_TRANSMIT_INFO_TYPE : global::Java.Lang.Object, global::Java.IO.ISerializable {
	/// <summary>
	/// C# const values are copied into calling code at compile time, so callers read 0 and 1
	/// without any JNI call. A change to the Java constants reaches those callers only after this
	/// file and they are rebuilt.
	/// </summary>
	[global::Android.Runtime.Register ("NET_TRANSMIT_INFO_TYPE_DEFAULT")]
	public const int NetTransmitInfoTypeDefault = 0;
	[global::Android.Runtime.Register ("NET_TRANSMIT_INFO_TYPE_F6")]
	public const int NetTransmitInfoTypeF6 = 1;
	static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_TRANSMIT_INFO_TYPE", typeof (NET_TRANSMIT_INFO_TYPE));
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
	protected NET_TRANSMIT_INFO_TYPE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}
	/// <summary>
	/// Creates a fresh Java instance through ()V unless the base constructor already attached one.
	/// SetHandle comes between the start and finish calls because FinishCreateInstance receives
	/// this.
	/// </summary>
	[global::Android.Runtime.Register (".ctor", "()V", "")]
	public unsafe NET_TRANSMIT_INFO_TYPE () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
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
}
