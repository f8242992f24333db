/*
 * Carries the control-type codes of the Java class NET_EM_CFG_TRAFFICSTROBE_CTRTYPE as four C# int
 * constants numbered 0 to 3 without gaps: UNKNOWN 0, TRAFFICTRUSTLIST 1, ALLSNAPCAR 2 and ORDER 3.
 * They are declared in alphabetical order of their Java names, so reading down the file does not
 * give numeric order. The peer members above them let a managed object either wrap an existing
 * Java instance or create a new one through the Java no-argument constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK;

[global::Android.Runtime.Register ("com/company/NetSDK/NET_EM_CFG_TRAFFICSTROBE_CTRTYPE", DoNotGenerateAcw=true)]
public class NET_EM_CFG_TRAFFICSTROBE_CTRTYPE : global::Java.Lang.Object, global::Java.IO.ISerializable {

	static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_EM_CFG_TRAFFICSTROBE_CTRTYPE", typeof (NET_EM_CFG_TRAFFICSTROBE_CTRTYPE));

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

	/// <summary>
	/// Used by the runtime to wrap a Java instance handed to managed code; transfer decides whether
	/// this object takes ownership of javaReference or leaves it with the caller.
	/// </summary>
	protected NET_EM_CFG_TRAFFICSTROBE_CTRTYPE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	[Register (".ctor", "()V", "")]
	public unsafe NET_EM_CFG_TRAFFICSTROBE_CTRTYPE () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		if (Handle != IntPtr.Zero)
			return;

		// The runtime type is passed so that a managed subclass gets a Java object of its own Java
		// class. The "()V" signature and the null argument pointer must agree, since the Java
		// constructor takes no parameters.
		var __o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
		SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_CFG_TRAFFICSTROBE_CTRTYPE']/field[@name='NET_EM_CFG_CTRTYPE_ALLSNAPCAR']"
	[Register ("NET_EM_CFG_CTRTYPE_ALLSNAPCAR")]
	public const int NetEmCfgCtrtypeAllsnapcar = (int) 2;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_CFG_TRAFFICSTROBE_CTRTYPE']/field[@name='NET_EM_CFG_CTRTYPE_ORDER']"
	[Register ("NET_EM_CFG_CTRTYPE_ORDER")]
	public const int NetEmCfgCtrtypeOrder = (int) 3;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_CFG_TRAFFICSTROBE_CTRTYPE']/field[@name='NET_EM_CFG_CTRTYPE_TRAFFICTRUSTLIST']"
	[Register ("NET_EM_CFG_CTRTYPE_TRAFFICTRUSTLIST")]
	public const int NetEmCfgCtrtypeTraffictrustlist = (int) 1;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_EM_CFG_TRAFFICSTROBE_CTRTYPE']/field[@name='NET_EM_CFG_CTRTYPE_UNKNOWN']"
	[Register ("NET_EM_CFG_CTRTYPE_UNKNOWN")]
	public const int NetEmCfgCtrtypeUnknown = (int) 0;
}
