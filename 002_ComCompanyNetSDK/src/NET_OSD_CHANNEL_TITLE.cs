/*
 * Presents a Java object's instance fields as managed properties. Every get or set goes straight
 * to the Java field through JNI, named by its field name and JNI type signature, and nothing is
 * cached here. The static _members table ties this type to its Java class and carries all field
 * access, the constructor and the runtime overrides. Object fields cross as local references that
 * are handed off or deleted before each accessor returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK;

/// <summary>
/// DoNotGenerateAcw=true tells the build not to emit a Java callable wrapper, so the Java class
/// named here must already exist in the bound library.
/// </summary>
[global::Android.Runtime.Register ("com/company/NetSDK/NET_OSD_CHANNEL_TITLE", DoNotGenerateAcw=true)]
public class NET_OSD_CHANNEL_TITLE : global::Java.Lang.Object, global::Java.IO.ISerializable {

	[global::Android.Runtime.Register ("bEncodeBlend")]
	public bool BEncodeBlend {
		get {
			// The text after the dot is the JNI signature, Z for boolean, and it must match the
			// Java field exactly or the field lookup fails at run time.
			return _members.InstanceFields.GetBooleanValue ("bEncodeBlend.Z", this);
		}
		set {
			_members.InstanceFields.SetValue ("bEncodeBlend.Z", this, value);
		}
	}

	[global::Android.Runtime.Register ("emOsdBlendType")]
	public int EmOsdBlendType {
		get {
			return _members.InstanceFields.GetInt32Value ("emOsdBlendType.I", this);
		}
		set {
			_members.InstanceFields.SetValue ("emOsdBlendType.I", this, value);
		}
	}

	[global::Android.Runtime.Register ("stuBackColor")]
	public global::Com.Company.NetSDK.NET_COLOR_RGBA StuBackColor {
		get {
			// GetObjectValue yields a fresh local reference, and TransferLocalRef hands ownership
			// of it to GetObject, so nothing is deleted here.
			return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.NET_COLOR_RGBA>(_members.InstanceFields.GetObjectValue ("stuBackColor.Lcom/company/NetSDK/NET_COLOR_RGBA;", this).Handle, JniHandleOwnership.TransferLocalRef);
		}
		set {
			// The setter makes its own local reference for value and writes it into the field. It
			// then deletes that reference in finally, so a failed SetValue does not leak it, while
			// the Java field keeps its own reference to the object.
			var __encodedValue = JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue ("stuBackColor.Lcom/company/NetSDK/NET_COLOR_RGBA;", this, new JniObjectReference (__encodedValue));
			} finally {
				JNIEnv.DeleteLocalRef (__encodedValue);
			}
		}
	}

	[global::Android.Runtime.Register ("stuFrontColor")]
	public global::Com.Company.NetSDK.NET_COLOR_RGBA StuFrontColor {
		get {
			return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.NET_COLOR_RGBA>(_members.InstanceFields.GetObjectValue ("stuFrontColor.Lcom/company/NetSDK/NET_COLOR_RGBA;", this).Handle, JniHandleOwnership.TransferLocalRef);
		}
		set {
			var __encodedValue = JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue ("stuFrontColor.Lcom/company/NetSDK/NET_COLOR_RGBA;", this, new JniObjectReference (__encodedValue));
			} finally {
				JNIEnv.DeleteLocalRef (__encodedValue);
			}
		}
	}

	[global::Android.Runtime.Register ("stuRect")]
	public global::Com.Company.NetSDK.NET_RECT StuRect {
		get {
			return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.NET_RECT>(_members.InstanceFields.GetObjectValue ("stuRect.Lcom/company/NetSDK/NET_RECT;", this).Handle, JniHandleOwnership.TransferLocalRef);
		}
		set {
			var __encodedValue = JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue ("stuRect.Lcom/company/NetSDK/NET_RECT;", this, new JniObjectReference (__encodedValue));
			} finally {
				JNIEnv.DeleteLocalRef (__encodedValue);
			}
		}
	}


	internal static new IntPtr class_ref {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Required to satisfy the: CS0824: Constructor '.ctor' is marked external; ...")]
	protected NET_OSD_CHANNEL_TITLE (global::System.IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// Makes a new Java instance via its ()V constructor. It returns early if a handle is already
	/// attached; otherwise StartCreateInstance allocates the object, SetHandle adopts the local
	/// reference, and FinishCreateInstance runs the constructor, in that order.
	/// </summary>
	[global::Android.Runtime.Register (".ctor", "()V", "")]
	public unsafe NET_OSD_CHANNEL_TITLE () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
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
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// A wrong class path here breaks every field access and instance creation in this type.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_OSD_CHANNEL_TITLE", typeof (NET_OSD_CHANNEL_TITLE));
}
