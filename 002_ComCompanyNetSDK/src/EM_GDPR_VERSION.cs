/*
 * Gives C# code the three int constants of a Java class: Non is 0, V1 is 1 and V2 is 2. They are
 * compile-time values that need no instance. The constructor and the JNI properties use the shared
 * static _members, which binds this type to its Java class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK;

/// <include file="Documentation/Additional/EM_GDPR_VERSION.xml" path="/remarks/remark[@jni-class-name='com.company.NetSDK.EM_GDPR_VERSION']/*" />
[global::Android.Runtime.Register ("com/company/NetSDK/EM_GDPR_VERSION", DoNotGenerateAcw=true)]
public class EM_GDPR_VERSION : global::Java.Lang.Object, global::Java.IO.ISerializable {
	/// <summary>
	/// Hides the base class_ref, so this type returns the handle of its own Java class.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// The runtime relies on this exact signature to wrap a Java object of this class that it
	/// receives.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "required for constructor registration")]
	protected EM_GDPR_VERSION (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// This is created once and shared. It holds the lookups for the Java class at this JNI path.
	/// </summary>
	static readonly JniPeerMembers _members =  new XAPeerMembers ("com/company/NetSDK/EM_GDPR_VERSION", typeof (EM_GDPR_VERSION));

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// The runtime checks an instance against this class to tell this exact type from a C#
	/// subclass.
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

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_GDPR_VERSION']/constructor[@name='EM_GDPR_VERSION' and count(parameter)=0]"
	[Register (".ctor", "()V", "")]
	public unsafe EM_GDPR_VERSION () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// If a Java peer is already attached, the constructor keeps it and returns.
		if (Handle != IntPtr.Zero)
			return;

		try {
			// This creates a Java object through the "()V" constructor for the Java type mapped to
			// GetType().
			JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The local reference is handed to this object, which keeps a reference that lasts.
			SetHandle (peerReference.Handle, JniHandleOwnership.TransferLocalRef);
			// This finishes construction, after the handle is in place.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		} finally {
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_GDPR_VERSION']/field[@name='EM_GDPR_VERSION_NON']"
	[Register ("EM_GDPR_VERSION_NON")]
	public const int EmGdprVersionNon = (int) 0;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_GDPR_VERSION']/field[@name='EM_GDPR_VERSION_V1']"
	[Register ("EM_GDPR_VERSION_V1")]
	public const int EmGdprVersionV1 = (int) 1;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_GDPR_VERSION']/field[@name='EM_GDPR_VERSION_V2']"
	[Register ("EM_GDPR_VERSION_V2")]
	public const int EmGdprVersionV2 = (int) 2;
}
