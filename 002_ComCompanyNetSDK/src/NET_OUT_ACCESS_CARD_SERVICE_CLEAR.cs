/*
 * A managed wrapper for a Java object with no fields of its own. It can be created through the
 * no-argument Java constructor or wrap an existing reference. It implements ISerializable so the
 * Java side can treat it as serializable.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK;

[global::Android.Runtime.Register ("com/company/NetSDK/NET_OUT_ACCESS_CARD_SERVICE_CLEAR", DoNotGenerateAcw=true)]
public class NET_OUT_ACCESS_CARD_SERVICE_CLEAR : global::Java.Lang.Object, global::Java.IO.ISerializable {

	internal static new IntPtr class_ref {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	/// <summary>
	/// Wraps a Java reference that already exists, and transfer decides whether the base class
	/// takes ownership of it.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Required to satisfy the: CS0824: Constructor '.ctor' is marked external; ...")]
	protected NET_OUT_ACCESS_CARD_SERVICE_CLEAR (global::System.IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	[global::Android.Runtime.Register (".ctor", "()V", "")]
	public unsafe NET_OUT_ACCESS_CARD_SERVICE_CLEAR () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// Creation is skipped when a handle is already attached; otherwise the Java object is
		// made, its local reference is adopted, and its constructor is run.
		if (Handle != IntPtr.Zero)
			return;

		var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		// Returns the static table that ties this wrapper to its Java class.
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

	/// <summary>
	/// Built from the Java class path and this type; class_ref, ThresholdClass and ThresholdType
	/// all read from it.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_OUT_ACCESS_CARD_SERVICE_CLEAR", typeof (NET_OUT_ACCESS_CARD_SERVICE_CLEAR));
}
