/*
 * Exposes the two int fields of a Java NET_UNIFORM_INFO object as managed properties. Each get or
 * set resolves its field by a "name.I" key in the shared _members table and goes straight to the
 * Java object. Values are never cached on the managed side, so a change made in Java shows on the
 * next read.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK;

[global::Android.Runtime.Register ("com/company/NetSDK/NET_UNIFORM_INFO", DoNotGenerateAcw=true)]
public class NET_UNIFORM_INFO : global::Java.Lang.Object, global::Java.IO.ISerializable {
	static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_UNIFORM_INFO", typeof (NET_UNIFORM_INFO));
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
	protected NET_UNIFORM_INFO (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}
	/// <summary>
	/// Creates the Java object through its ()V constructor unless a handle is already attached.
	/// SetHandle with TransferLocalRef comes between the start and finish calls.
	/// </summary>
	[global::Android.Runtime.Register (".ctor", "()V", "")]
	public unsafe NET_UNIFORM_INFO () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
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
	/// The int passes through unchanged; the wrapper maps it to no enum and checks no range.
	/// </summary>
	[global::Android.Runtime.Register ("emUniformColor")]
	public unsafe int EmUniformColor {
		get {
			const string __id = "emUniformColor.I";
			try {
				return _members.InstanceFields.GetInt32Value (__id, this);
			} finally {
			}
		}
		set {
			const string __id = "emUniformColor.I";
			try {
				_members.InstanceFields.SetValue (__id, this, value);
			} finally {
			}
		}
	}
	/// <summary>
	/// Kept as an int rather than a bool. This property and EmUniformColor are separate fields, and
	/// setting one never changes the other.
	/// </summary>
	[global::Android.Runtime.Register ("nHasUniform")]
	public unsafe int NHasUniform {
		get {
			const string __id = "nHasUniform.I";
			try {
				return _members.InstanceFields.GetInt32Value (__id, this);
			} finally {
			}
		}
		set {
			const string __id = "nHasUniform.I";
			try {
				_members.InstanceFields.SetValue (__id, this, value);
			} finally {
			}
		}
	}
}
