/*
 * Mirrors the Java class NET_EM_CFG_ALL_SNAP_CAR as three C# int constants, UNKNOWN 0, PLATE 1 and
 * NOPLATE 2, plus the peer members that bind a managed object to a Java instance of that class.
 * Callers read the constants at compile time without touching the JVM; only constructing an
 * instance reaches into Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK;

[global::Android.Runtime.Register ("com/company/NetSDK/NET_EM_CFG_ALL_SNAP_CAR", DoNotGenerateAcw=true)]
public class NET_EM_CFG_ALL_SNAP_CAR : global::Java.Lang.Object, global::Java.IO.ISerializable {

	/// <summary>
	/// Keyed by the JNI class name, which must match the Java package path exactly, with slashes in
	/// place of dots, or every member that goes through this table fails at run time.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_EM_CFG_ALL_SNAP_CAR", typeof (NET_EM_CFG_ALL_SNAP_CAR));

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
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	protected NET_EM_CFG_ALL_SNAP_CAR (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	[Register (".ctor", "()V", "")]
	public unsafe NET_EM_CFG_ALL_SNAP_CAR () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A non-zero handle means a subclass or the runtime has already bound a Java object to
		// this instance, so creating another here would replace it with a second one.
		if (Handle != IntPtr.Zero)
			return;

		var __o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
		// TransferLocalRef hands the local JNI reference over to this object, which keeps its own
		// reference from then on, so __o must not be used after this line.
		SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_CFG_ALL_SNAP_CAR']/field[@name='NET_EM_CFG_ALL_SNAP_CAR_NOPLATE']"
	[Register ("NET_EM_CFG_ALL_SNAP_CAR_NOPLATE")]
	public const int NetEmCfgAllSnapCarNoplate = (int) 2;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_CFG_ALL_SNAP_CAR']/field[@name='NET_EM_CFG_ALL_SNAP_CAR_PLATE']"
	[Register ("NET_EM_CFG_ALL_SNAP_CAR_PLATE")]
	public const int NetEmCfgAllSnapCarPlate = (int) 1;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_CFG_ALL_SNAP_CAR']/field[@name='NET_EM_CFG_ALL_SNAP_CAR_UNKNOWN']"
	[Register ("NET_EM_CFG_ALL_SNAP_CAR_UNKNOWN")]
	public const int NetEmCfgAllSnapCarUnknown = (int) 0;
}
