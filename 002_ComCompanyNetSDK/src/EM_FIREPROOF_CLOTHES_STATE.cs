/*
 * Gives C# code the four int constants of a Java class: Unknown is 0, No is 1, Yes is 2 and Noexit
 * is 3. The values are compile-time constants, so reading them never creates a Java object. The
 * constructor and the JNI properties share the one static _members object, which maps this type to
 * its Java class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK;

/// <include file="Documentation/Additional/EM_FIREPROOF_CLOTHES_STATE.xml" path="/remarks/remark[@jni-class-name='com.company.NetSDK.EM_FIREPROOF_CLOTHES_STATE']/*" />
[global::Android.Runtime.Register ("com/company/NetSDK/EM_FIREPROOF_CLOTHES_STATE", DoNotGenerateAcw=true)]
public class EM_FIREPROOF_CLOTHES_STATE : global::Java.Lang.Object, global::Java.IO.ISerializable {
	/// <summary>
	/// Returns this type's own Java class handle, hiding the inherited one, and takes it from
	/// _members.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// The runtime looks up this exact signature when it needs a C# wrapper for a Java object of
	/// this class, so the parameters must stay.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "required for constructor registration")]
	protected EM_FIREPROOF_CLOTHES_STATE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// This is set once per type and shared. It names the Java class by its JNI path and caches the
	/// lookups that the constructor and properties depend on.
	/// </summary>
	static readonly JniPeerMembers _members =  new XAPeerMembers ("com/company/NetSDK/EM_FIREPROOF_CLOTHES_STATE", typeof (EM_FIREPROOF_CLOTHES_STATE));

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// Together with ThresholdType, this marks this binding's class, so the runtime can tell this
	/// exact type from a C# subclass.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_FIREPROOF_CLOTHES_STATE']/constructor[@name='EM_FIREPROOF_CLOTHES_STATE' and count(parameter)=0]"
	[Register (".ctor", "()V", "")]
	public unsafe EM_FIREPROOF_CLOTHES_STATE () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A nonzero Handle means a Java peer already exists for this instance. Returning early
		// prevents a second Java object from being created.
		if (Handle != IntPtr.Zero)
			return;

		try {
			// This starts creating a Java object through the no-argument constructor ("()V"),
			// using the runtime type so that subclasses map to their own Java type.
			JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef hands the short-lived local reference to this object, which keeps
			// its own.
			SetHandle (peerReference.Handle, JniHandleOwnership.TransferLocalRef);
			// This finishes construction. The start, set-handle and finish steps must run in that
			// order.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		} finally {
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_FIREPROOF_CLOTHES_STATE']/field[@name='EM_FIREPROOF_CLOTHES_STATE_NO']"
	[Register ("EM_FIREPROOF_CLOTHES_STATE_NO")]
	public const int EmFireproofClothesStateNo = (int) 1;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_FIREPROOF_CLOTHES_STATE']/field[@name='EM_FIREPROOF_CLOTHES_STATE_NOEXIT']"
	[Register ("EM_FIREPROOF_CLOTHES_STATE_NOEXIT")]
	public const int EmFireproofClothesStateNoexit = (int) 3;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_FIREPROOF_CLOTHES_STATE']/field[@name='EM_FIREPROOF_CLOTHES_STATE_UNKNOWN']"
	[Register ("EM_FIREPROOF_CLOTHES_STATE_UNKNOWN")]
	public const int EmFireproofClothesStateUnknown = (int) 0;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_FIREPROOF_CLOTHES_STATE']/field[@name='EM_FIREPROOF_CLOTHES_STATE_YES']"
	[Register ("EM_FIREPROOF_CLOTHES_STATE_YES")]
	public const int EmFireproofClothesStateYes = (int) 2;
}
