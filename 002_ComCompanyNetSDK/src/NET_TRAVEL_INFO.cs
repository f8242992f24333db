/*
 * Exposes the fields of a Java NET_TRAVEL_INFO object to managed code through JNI: two ints and a
 * jagged byte array. Each property looks up its field in the shared _members table by a
 * "name.signature" key. It reads or writes the Java object directly and keeps no managed copy
 * between calls. The array setter turns the list into a temporary Java array, stores it and then
 * frees that local reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK;

[global::Android.Runtime.Register ("com/company/NetSDK/NET_TRAVEL_INFO", DoNotGenerateAcw=true)]
public class NET_TRAVEL_INFO : global::Java.Lang.Object, global::Java.IO.ISerializable {
	static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_TRAVEL_INFO", typeof (NET_TRAVEL_INFO));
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
	protected NET_TRAVEL_INFO (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}
	/// <summary>
	/// Creates the Java object through its ()V constructor unless the base constructor already
	/// attached one.
	/// </summary>
	[global::Android.Runtime.Register (".ctor", "()V", "")]
	public unsafe NET_TRAVEL_INFO () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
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
	/// The int passes through unchanged in both directions; the wrapper applies no range check.
	/// </summary>
	[global::Android.Runtime.Register ("emTravelCodeColor")]
	public unsafe int EmTravelCodeColor {
		get {
			const string __id = "emTravelCodeColor.I";
			try {
				return _members.InstanceFields.GetInt32Value (__id, this);
			} finally {
			}
		}
		set {
			const string __id = "emTravelCodeColor.I";
			try {
				_members.InstanceFields.SetValue (__id, this, value);
			} finally {
			}
		}
	}
	/// <summary>
	/// Not tied to SzPassingCity. The wrapper never compares this count with the array length, so
	/// keeping the two consistent is up to the caller.
	/// </summary>
	[global::Android.Runtime.Register ("nCityCount")]
	public unsafe int NCityCount {
		get {
			const string __id = "nCityCount.I";
			try {
				return _members.InstanceFields.GetInt32Value (__id, this);
			} finally {
			}
		}
		set {
			const string __id = "nCityCount.I";
			try {
				_members.InstanceFields.SetValue (__id, this, value);
			} finally {
			}
		}
	}
	[global::Android.Runtime.Register ("szPassingCity")]
	public unsafe global::System.Collections.Generic.IList<byte[]> SzPassingCity {
		get {
			// "[[B" is a JNI array of byte arrays, so each element of the list is itself a byte[].
			const string __id = "szPassingCity.[[B";
			try {
				// TransferLocalRef hands the outer array's local reference to the returned list.
				return Android.Runtime.JavaArray<byte[]>.FromJniHandle (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		set {
			const string __id = "szPassingCity.[[B";
			try {
				var __v = Android.Runtime.JavaArray<byte[]>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__v));
				} finally {
					// Freed even when SetValue throws. The field holds its own reference, so only
					// the temporary one is released.
					JNIEnv.DeleteLocalRef (__v);
				}
			} finally {
			}
		}
	}
}
