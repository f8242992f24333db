/*
 * Gives C# code the three int constants of a Java class: Unknown is 0, Auto is 1 and Manual is 2.
 * They can be read without an instance. The shared static _members links this type to its Java
 * class for the constructor and the JNI-facing properties.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK;

/// <include file="Documentation/Additional/EM_FLAT_FIELD_CORRECTION_MODE.xml" path="/remarks/remark[@jni-class-name='com.company.NetSDK.EM_FLAT_FIELD_CORRECTION_MODE']/*" />
[global::Android.Runtime.Register ("com/company/NetSDK/EM_FLAT_FIELD_CORRECTION_MODE", DoNotGenerateAcw=true)]
public class EM_FLAT_FIELD_CORRECTION_MODE : global::Java.Lang.Object, global::Java.IO.ISerializable {
	/// <summary>
	/// Hides the base class_ref with this class's handle, which is resolved through _members.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// The runtime uses this signature to wrap a Java object of this class that already exists.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "required for constructor registration")]
	protected EM_FLAT_FIELD_CORRECTION_MODE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// This single shared object holds the JNI lookups for the Java class at this path.
	/// </summary>
	static readonly JniPeerMembers _members =  new XAPeerMembers ("com/company/NetSDK/EM_FLAT_FIELD_CORRECTION_MODE", typeof (EM_FLAT_FIELD_CORRECTION_MODE));

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// The runtime compares an instance against this class and ThresholdType to detect a C#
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

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_FLAT_FIELD_CORRECTION_MODE']/constructor[@name='EM_FLAT_FIELD_CORRECTION_MODE' and count(parameter)=0]"
	[Register (".ctor", "()V", "")]
	public unsafe EM_FLAT_FIELD_CORRECTION_MODE () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// If a Java peer was already attached, the constructor leaves it in place and creates
		// nothing.
		if (Handle != IntPtr.Zero)
			return;

		try {
			// This begins building a Java object of the type mapped to GetType(), through the
			// "()V" constructor.
			JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The returned local reference is taken over by this object so that it lasts beyond
			// the current JNI frame.
			SetHandle (peerReference.Handle, JniHandleOwnership.TransferLocalRef);
			// This completes construction, after the handle is set.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		} finally {
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_FLAT_FIELD_CORRECTION_MODE']/field[@name='EM_FLAT_FIELD_CORRECTION_AUTO']"
	[Register ("EM_FLAT_FIELD_CORRECTION_AUTO")]
	public const int EmFlatFieldCorrectionAuto = (int) 1;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_FLAT_FIELD_CORRECTION_MODE']/field[@name='EM_FLAT_FIELD_CORRECTION_MANUAL']"
	[Register ("EM_FLAT_FIELD_CORRECTION_MANUAL")]
	public const int EmFlatFieldCorrectionManual = (int) 2;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_FLAT_FIELD_CORRECTION_MODE']/field[@name='EM_FLAT_FIELD_CORRECTION_UNKNOWN']"
	[Register ("EM_FLAT_FIELD_CORRECTION_UNKNOWN")]
	public const int EmFlatFieldCorrectionUnknown = (int) 0;
}
