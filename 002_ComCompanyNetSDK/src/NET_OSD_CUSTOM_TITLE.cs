/*
 * Wraps a Java object holding an int, a count and an array of NET_CUSTOM_TITLE_INFO, reading and
 * writing each Java field through the shared static _members table on every call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK;

[global::Android.Runtime.Register ("com/company/NetSDK/NET_OSD_CUSTOM_TITLE", DoNotGenerateAcw=true)]
public class NET_OSD_CUSTOM_TITLE : global::Java.Lang.Object, global::Java.IO.ISerializable {

	[global::Android.Runtime.Register ("emOsdBlendType")]
	public int EmOsdBlendType {
		get {
			return _members.InstanceFields.GetInt32Value ("emOsdBlendType.I", this);
		}
		set {
			_members.InstanceFields.SetValue ("emOsdBlendType.I", this, value);
		}
	}

	/// <summary>
	/// NCustomTitleNum and StuCustomTitle are separate Java fields, and neither accessor touches
	/// the other, so replacing the array leaves this count as it was.
	/// </summary>
	[global::Android.Runtime.Register ("nCustomTitleNum")]
	public int NCustomTitleNum {
		get {
			return _members.InstanceFields.GetInt32Value ("nCustomTitleNum.I", this);
		}
		set {
			_members.InstanceFields.SetValue ("nCustomTitleNum.I", this, value);
		}
	}

	[global::Android.Runtime.Register ("stuCustomTitle")]
	public global::System.Collections.Generic.IList<global::Com.Company.NetSDK.NET_CUSTOM_TITLE_INFO> StuCustomTitle {
		get {
			// The [L...; signature marks an array of objects. FromJniHandle presents the returned
			// local reference as an IList and takes ownership of it through TransferLocalRef.
			return global::Android.Runtime.JavaArray<global::Com.Company.NetSDK.NET_CUSTOM_TITLE_INFO>.FromJniHandle (_members.InstanceFields.GetObjectValue ("stuCustomTitle.[Lcom/company/NetSDK/NET_CUSTOM_TITLE_INFO;", this).Handle, JniHandleOwnership.TransferLocalRef);
		}
		set {
			// ToLocalJniHandle yields a local reference to a Java array holding the list's items.
			// That reference is deleted in finally after SetValue stores the array in the field,
			// even if SetValue throws.
			var __encodedValue = global::Android.Runtime.JavaArray<global::Com.Company.NetSDK.NET_CUSTOM_TITLE_INFO>.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue ("stuCustomTitle.[Lcom/company/NetSDK/NET_CUSTOM_TITLE_INFO;", this, new JniObjectReference (__encodedValue));
			} finally {
				JNIEnv.DeleteLocalRef (__encodedValue);
			}
		}
	}


	internal static new IntPtr class_ref {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Required to satisfy the: CS0824: Constructor '.ctor' is marked external; ...")]
	protected NET_OSD_CUSTOM_TITLE (global::System.IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	[global::Android.Runtime.Register (".ctor", "()V", "")]
	public unsafe NET_OSD_CUSTOM_TITLE () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		if (Handle != IntPtr.Zero)
			return;

		var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		// Returns the JNI class handle cached in _members; class_ref above returns the same
		// handle.
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// One table per class, created when the type is initialized and never replaced, through which
	/// every accessor in this class resolves its field.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_OSD_CUSTOM_TITLE", typeof (NET_OSD_CUSTOM_TITLE));
}
