/*
 * Exposes the codes of the Java class NET_EM_COLORBLACK_MODE as eight C# int constants that cover
 * 0 through 7 with no gaps and no repeats, where 0 is UNKNOWN. Because they are const, their
 * values are copied into any assembly that uses them, so a change here reaches callers only after
 * those callers are rebuilt. The remaining members are the usual peer wiring: a static
 * JniPeerMembers table supplies the class handle and threshold values, and the constructors either
 * adopt an existing Java reference or build a new Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK;

[global::Android.Runtime.Register ("com/company/NetSDK/NET_EM_COLORBLACK_MODE", DoNotGenerateAcw=true)]
public class NET_EM_COLORBLACK_MODE : global::Java.Lang.Object, global::Java.IO.ISerializable {

	/// <summary>
	/// Built once for the type and shared by every instance; the first argument must be the exact
	/// JNI name of the Java class, and the second must stay this declaring type even when a
	/// subclass is constructed.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_EM_COLORBLACK_MODE", typeof (NET_EM_COLORBLACK_MODE));

	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		// Returns the same handle as class_ref; Java.Lang.Object uses it as the target of
		// non-virtual calls when the runtime type is a managed subclass.
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		// Because this is the declaring binding type, comparing it with GetType() tells the base
		// class whether the instance is exactly this class or a subclass.
		get { return _members.ManagedPeerType; }
	}

	protected NET_EM_COLORBLACK_MODE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	[Register (".ctor", "()V", "")]
	public unsafe NET_EM_COLORBLACK_MODE () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// Skips creation when the handle is already set, for instance when the runtime is building
		// the managed peer of an object that Java created, so no second Java object replaces the
		// existing binding.
		if (Handle != IntPtr.Zero)
			return;

		var __o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
		// Must sit between the start and finish calls: it binds the new reference to this object
		// and takes over the local reference, after which __o must not be used.
		SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_COLORBLACK_MODE']/field[@name='NET_EM_COLORBLACK_ALARMINPUT']"
	[Register ("NET_EM_COLORBLACK_ALARMINPUT")]
	public const int NetEmColorblackAlarminput = (int) 6;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_COLORBLACK_MODE']/field[@name='NET_EM_COLORBLACK_BLACKWHITE']"
	[Register ("NET_EM_COLORBLACK_BLACKWHITE")]
	public const int NetEmColorblackBlackwhite = (int) 3;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_COLORBLACK_MODE']/field[@name='NET_EM_COLORBLACK_BRIGHTNESS']"
	[Register ("NET_EM_COLORBLACK_BRIGHTNESS")]
	public const int NetEmColorblackBrightness = (int) 2;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_COLORBLACK_MODE']/field[@name='NET_EM_COLORBLACK_COLOR']"
	[Register ("NET_EM_COLORBLACK_COLOR")]
	public const int NetEmColorblackColor = (int) 1;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_COLORBLACK_MODE']/field[@name='NET_EM_COLORBLACK_GAIN']"
	[Register ("NET_EM_COLORBLACK_GAIN")]
	public const int NetEmColorblackGain = (int) 5;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_COLORBLACK_MODE']/field[@name='NET_EM_COLORBLACK_IO']"
	[Register ("NET_EM_COLORBLACK_IO")]
	public const int NetEmColorblackIo = (int) 7;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_COLORBLACK_MODE']/field[@name='NET_EM_COLORBLACK_PHOTORESISTOR']"
	[Register ("NET_EM_COLORBLACK_PHOTORESISTOR")]
	public const int NetEmColorblackPhotoresistor = (int) 4;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_COLORBLACK_MODE']/field[@name='NET_EM_COLORBLACK_UNKNOWN']"
	[Register ("NET_EM_COLORBLACK_UNKNOWN")]
	public const int NetEmColorblackUnknown = (int) 0;
}
