/*
 * Maps the seven int fields of a Java NET_TSECT object onto managed properties: bEnable and fields
 * named for a begin and an end hour, minute and second. Each property resolves its field by a
 * "name.I" key in the shared _members table and reads or writes the Java object on every access.
 * No value is checked or normalised on the way through, so whatever int the caller sets lands in
 * the Java field unchanged.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK;

[global::Android.Runtime.Register ("com/company/NetSDK/NET_TSECT", DoNotGenerateAcw=true)]
public class NET_TSECT : global::Java.Lang.Object, global::Java.IO.ISerializable {
	static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_TSECT", typeof (NET_TSECT));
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
	protected NET_TSECT (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}
	/// <summary>
	/// Creates the Java object through its ()V constructor unless the base constructor already
	/// attached one. The handle is set between the start and finish calls because
	/// FinishCreateInstance receives this.
	/// </summary>
	[global::Android.Runtime.Register (".ctor", "()V", "")]
	public unsafe NET_TSECT () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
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
	/// Stored as an int, not a bool. The wrapper applies no mapping, so any int, not only 0 or 1,
	/// reaches the Java field.
	/// </summary>
	[global::Android.Runtime.Register ("bEnable")]
	public unsafe int BEnable {
		get {
			const string __id = "bEnable.I";
			try {
				return _members.InstanceFields.GetInt32Value (__id, this);
			} finally {
			}
		}
		set {
			const string __id = "bEnable.I";
			try {
				_members.InstanceFields.SetValue (__id, this, value);
			} finally {
			}
		}
	}
	/// <summary>
	/// The begin and end parts are six independent fields. Nothing here checks that they form a
	/// valid time or that begin precedes end, so setting IBeginHour to 25 stores 25.
	/// </summary>
	[global::Android.Runtime.Register ("iBeginHour")]
	public unsafe int IBeginHour {
		get {
			// The field name comes before the dot and the JNI type I (int) after it. A mismatch
			// with the Java declaration makes the lookup fail.
			const string __id = "iBeginHour.I";
			try {
				return _members.InstanceFields.GetInt32Value (__id, this);
			} finally {
			}
		}
		set {
			const string __id = "iBeginHour.I";
			try {
				_members.InstanceFields.SetValue (__id, this, value);
			} finally {
			}
		}
	}
	[global::Android.Runtime.Register ("iBeginMin")]
	public unsafe int IBeginMin {
		get {
			const string __id = "iBeginMin.I";
			try {
				return _members.InstanceFields.GetInt32Value (__id, this);
			} finally {
			}
		}
		set {
			const string __id = "iBeginMin.I";
			try {
				_members.InstanceFields.SetValue (__id, this, value);
			} finally {
			}
		}
	}
	[global::Android.Runtime.Register ("iBeginSec")]
	public unsafe int IBeginSec {
		get {
			const string __id = "iBeginSec.I";
			try {
				return _members.InstanceFields.GetInt32Value (__id, this);
			} finally {
			}
		}
		set {
			const string __id = "iBeginSec.I";
			try {
				_members.InstanceFields.SetValue (__id, this, value);
			} finally {
			}
		}
	}
	/// <summary>
	/// Each end part is written by its own JNI call. Changing a whole end time takes three sets,
	/// since no single call writes them together.
	/// </summary>
	[global::Android.Runtime.Register ("iEndHour")]
	public unsafe int IEndHour {
		get {
			const string __id = "iEndHour.I";
			try {
				return _members.InstanceFields.GetInt32Value (__id, this);
			} finally {
			}
		}
		set {
			const string __id = "iEndHour.I";
			try {
				_members.InstanceFields.SetValue (__id, this, value);
			} finally {
			}
		}
	}
	[global::Android.Runtime.Register ("iEndMin")]
	public unsafe int IEndMin {
		get {
			const string __id = "iEndMin.I";
			try {
				return _members.InstanceFields.GetInt32Value (__id, this);
			} finally {
			}
		}
		set {
			const string __id = "iEndMin.I";
			try {
				_members.InstanceFields.SetValue (__id, this, value);
			} finally {
			}
		}
	}
	[global::Android.Runtime.Register ("iEndSec")]
	public unsafe int IEndSec {
		get {
			const string __id = "iEndSec.I";
			try {
				return _members.InstanceFields.GetInt32Value (__id, this);
			} finally {
			}
		}
		set {
			const string __id = "iEndSec.I";
			try {
				_members.InstanceFields.SetValue (__id, this, value);
			} finally {
			}
		}
	}
}
