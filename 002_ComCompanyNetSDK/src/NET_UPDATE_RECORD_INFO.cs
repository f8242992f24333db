/*
 * Wraps a Java NET_UPDATE_RECORD_INFO object whose only field holds a nested
 * NET_TRAFFIC_LIST_RECORD. Reading the property wraps the Java object currently stored in that
 * field. Writing it stores the Java object behind the given wrapper. The record's own fields are
 * then read and written through NET_TRAFFIC_LIST_RECORD's properties.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK;

[global::Android.Runtime.Register ("com/company/NetSDK/NET_UPDATE_RECORD_INFO", DoNotGenerateAcw=true)]
public class NET_UPDATE_RECORD_INFO : global::Java.Lang.Object, global::Java.IO.ISerializable {
	static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_UPDATE_RECORD_INFO", typeof (NET_UPDATE_RECORD_INFO));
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
	protected NET_UPDATE_RECORD_INFO (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}
	/// <summary>
	/// Creates the Java object through ()V unless the base constructor already attached one,
	/// setting the handle before FinishCreateInstance receives this.
	/// </summary>
	[global::Android.Runtime.Register (".ctor", "()V", "")]
	public unsafe NET_UPDATE_RECORD_INFO () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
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
	[global::Android.Runtime.Register ("pRecordInfo")]
	public unsafe global::Com.Company.NetSDK.NET_TRAFFIC_LIST_RECORD PRecordInfo {
		get {
			// The "L...;" signature names the NET_TRAFFIC_LIST_RECORD class, so the Java field
			// must be declared with exactly that type.
			const string __id = "pRecordInfo.Lcom/company/NetSDK/NET_TRAFFIC_LIST_RECORD;";
			try {
				// GetObject wraps the handle as NET_TRAFFIC_LIST_RECORD and takes over the local
				// reference through TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.NET_TRAFFIC_LIST_RECORD> (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		set {
			const string __id = "pRecordInfo.Lcom/company/NetSDK/NET_TRAFFIC_LIST_RECORD;";
			try {
				// Local reference to value's Java object. The field stores it as a reference, not
				// a copy, so later edits made through value also change what this field holds.
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__v));
				} finally {
					// Only the temporary local reference is freed here, even if SetValue throws.
					JNIEnv.DeleteLocalRef (__v);
				}
			} finally {
			}
		}
	}
}
