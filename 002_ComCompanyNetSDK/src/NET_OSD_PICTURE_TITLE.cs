/*
 * Binds a Java object that carries a flag, an int, a width and height, two colors, a rectangle and
 * a byte array name. Each property goes to the Java field on every call, so values are not cached
 * on the managed side. Two reads may therefore differ if Java code changes the field between them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK;

[global::Android.Runtime.Register ("com/company/NetSDK/NET_OSD_PICTURE_TITLE", DoNotGenerateAcw=true)]
public class NET_OSD_PICTURE_TITLE : global::Java.Lang.Object, global::Java.IO.ISerializable {

	[global::Android.Runtime.Register ("bEncodeBlend")]
	public bool BEncodeBlend {
		get {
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

	/// <summary>
	/// NHeight and NWidth are separate int fields with JNI signature I, and the wrapper neither
	/// checks them nor relates them to StuRect.
	/// </summary>
	[global::Android.Runtime.Register ("nHeight")]
	public int NHeight {
		get {
			return _members.InstanceFields.GetInt32Value ("nHeight.I", this);
		}
		set {
			_members.InstanceFields.SetValue ("nHeight.I", this, value);
		}
	}

	[global::Android.Runtime.Register ("nWidth")]
	public int NWidth {
		get {
			return _members.InstanceFields.GetInt32Value ("nWidth.I", this);
		}
		set {
			_members.InstanceFields.SetValue ("nWidth.I", this, value);
		}
	}

	[global::Android.Runtime.Register ("stuBackColor")]
	public global::Com.Company.NetSDK.NET_COLOR_RGBA StuBackColor {
		get {
			// Each read builds a managed peer for the NET_COLOR_RGBA the field points to, and
			// ownership of the field's local reference passes to GetObject.
			return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.NET_COLOR_RGBA>(_members.InstanceFields.GetObjectValue ("stuBackColor.Lcom/company/NetSDK/NET_COLOR_RGBA;", this).Handle, JniHandleOwnership.TransferLocalRef);
		}
		set {
			// The try/finally releases the local reference made for value even if SetValue throws,
			// which keeps the JNI local reference table from filling up when setters run in long
			// loops.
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

	[global::Android.Runtime.Register ("szName")]
	public global::System.Collections.Generic.IList<byte> SzName {
		get {
			// Signature [B is a Java byte[], which comes back as an IList<byte> built over the
			// returned local reference. No text decoding happens here, so callers turn the bytes
			// into a string themselves.
			return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("szName.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
		}
		set {
			// Points the field at the Java array obtained from value. The length of value is not
			// checked against any size the Java side may expect.
			var __encodedValue = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue ("szName.[B", this, new JniObjectReference (__encodedValue));
			} finally {
				JNIEnv.DeleteLocalRef (__encodedValue);
			}
		}
	}


	internal static new IntPtr class_ref {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Required to satisfy the: CS0824: Constructor '.ctor' is marked external; ...")]
	protected NET_OSD_PICTURE_TITLE (global::System.IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	[global::Android.Runtime.Register (".ctor", "()V", "")]
	public unsafe NET_OSD_PICTURE_TITLE () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		if (Handle != IntPtr.Zero)
			return;

		var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
		// SetHandle must come before FinishCreateInstance, because that call runs the Java
		// constructor on this peer and needs its handle set.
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
		// Managed type of this peer as recorded in _members.
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// This class path must match the Register attribute above, since both name the same Java
	/// class.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_OSD_PICTURE_TITLE", typeof (NET_OSD_PICTURE_TITLE));
}
