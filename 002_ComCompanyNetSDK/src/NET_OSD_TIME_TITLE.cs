/*
 * Gives managed code access to a Java object with two flags, an int, two colors and a rectangle.
 * Primitive properties use the typed field getters and SetValue overloads. Object properties pass
 * JNI references: the getter hands its reference to the returned wrapper, and the setter deletes
 * its reference once the value is stored.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK;

[global::Android.Runtime.Register ("com/company/NetSDK/NET_OSD_TIME_TITLE", DoNotGenerateAcw=true)]
public class NET_OSD_TIME_TITLE : global::Java.Lang.Object, global::Java.IO.ISerializable {

	[global::Android.Runtime.Register ("bEncodeBlend")]
	public bool BEncodeBlend {
		get {
			// GetBooleanValue converts the Java boolean to bool, and the key pairs the field name
			// bEncodeBlend with signature Z.
			return _members.InstanceFields.GetBooleanValue ("bEncodeBlend.Z", this);
		}
		set {
			_members.InstanceFields.SetValue ("bEncodeBlend.Z", this, value);
		}
	}

	[global::Android.Runtime.Register ("bShowWeek")]
	public bool BShowWeek {
		get {
			return _members.InstanceFields.GetBooleanValue ("bShowWeek.Z", this);
		}
		set {
			_members.InstanceFields.SetValue ("bShowWeek.Z", this, value);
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
			return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.NET_COLOR_RGBA>(_members.InstanceFields.GetObjectValue ("stuBackColor.Lcom/company/NetSDK/NET_COLOR_RGBA;", this).Handle, JniHandleOwnership.TransferLocalRef);
		}
		set {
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
			// GetObjectValue and SetValue take the field's full JNI type, so moving NET_COLOR_RGBA
			// to another Java package would need these strings changed as well.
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
			// Same pattern as the colors but typed as NET_RECT; the getter returns a wrapper
			// around the Java object stored in the field.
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


	/// <summary>
	/// Static access to the Java class handle, the same value ThresholdClass returns.
	/// </summary>
	internal static new IntPtr class_ref {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	/// <summary>
	/// Constructor for wrapping a Java object that already exists. javaReference and transfer go
	/// unchanged to the base class, which decides from transfer whether to take ownership of the
	/// reference.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Required to satisfy the: CS0824: Constructor '.ctor' is marked external; ...")]
	protected NET_OSD_TIME_TITLE (global::System.IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	[global::Android.Runtime.Register (".ctor", "()V", "")]
	public unsafe NET_OSD_TIME_TITLE () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A non-zero Handle means a Java object is already attached, and returning here skips
		// creating a second one.
		if (Handle != IntPtr.Zero)
			return;

		// Starts creation of the Java object with the no-argument constructor signature ()V and no
		// arguments, passed as null.
		var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		// Hands the shared _members table to the base class, which uses it for the JNI work done
		// on this object's behalf.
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
	/// Static and readonly, so the table is shared by all instances and set once when the type is
	/// initialized.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_OSD_TIME_TITLE", typeof (NET_OSD_TIME_TITLE));
}
