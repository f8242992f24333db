/*
 * Wraps a Java object that pairs an int count with an array of NET_USER_DEF_TITLE_INFO objects.
 * Both are exposed as properties that read and write the Java fields on each call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK;

[global::Android.Runtime.Register ("com/company/NetSDK/NET_OSD_USER_DEF_TITLE", DoNotGenerateAcw=true)]
public class NET_OSD_USER_DEF_TITLE : global::Java.Lang.Object, global::Java.IO.ISerializable {

	/// <summary>
	/// No check links this value to the length of StuUserDefTitle, so a count larger than the array
	/// is stored as given.
	/// </summary>
	[global::Android.Runtime.Register ("nUserDefTitleNum")]
	public int NUserDefTitleNum {
		get {
			return _members.InstanceFields.GetInt32Value ("nUserDefTitleNum.I", this);
		}
		set {
			_members.InstanceFields.SetValue ("nUserDefTitleNum.I", this, value);
		}
	}

	[global::Android.Runtime.Register ("stuUserDefTitle")]
	public global::System.Collections.Generic.IList<global::Com.Company.NetSDK.NET_USER_DEF_TITLE_INFO> StuUserDefTitle {
		get {
			// Once TransferLocalRef is passed, the returned list owns the array field's local
			// reference, so it is not deleted here.
			return global::Android.Runtime.JavaArray<global::Com.Company.NetSDK.NET_USER_DEF_TITLE_INFO>.FromJniHandle (_members.InstanceFields.GetObjectValue ("stuUserDefTitle.[Lcom/company/NetSDK/NET_USER_DEF_TITLE_INFO;", this).Handle, JniHandleOwnership.TransferLocalRef);
		}
		set {
			// A local reference to a Java array for value is made and stored in the field. It is
			// then deleted in finally, whatever SetValue does.
			var __encodedValue = global::Android.Runtime.JavaArray<global::Com.Company.NetSDK.NET_USER_DEF_TITLE_INFO>.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue ("stuUserDefTitle.[Lcom/company/NetSDK/NET_USER_DEF_TITLE_INFO;", this, new JniObjectReference (__encodedValue));
			} finally {
				JNIEnv.DeleteLocalRef (__encodedValue);
			}
		}
	}


	internal static new IntPtr class_ref {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	/// <summary>
	/// Wraps an existing Java reference rather than creating a new object, so no Java constructor
	/// runs on this path.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Required to satisfy the: CS0824: Constructor '.ctor' is marked external; ...")]
	protected NET_OSD_USER_DEF_TITLE (global::System.IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	[global::Android.Runtime.Register (".ctor", "()V", "")]
	public unsafe NET_OSD_USER_DEF_TITLE () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		if (Handle != IntPtr.Zero)
			return;

		// These three steps run in a fixed order: start creation, adopt the local reference as
		// this peer's handle, then run the Java constructor.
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
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Holds the class path and managed type used for every JNI lookup in this file.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_OSD_USER_DEF_TITLE", typeof (NET_OSD_USER_DEF_TITLE));
}
