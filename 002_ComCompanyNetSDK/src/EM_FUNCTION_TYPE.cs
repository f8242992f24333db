/*
 * Gives C# code the six int constants of a Java class, with values 0 through 5 and
 * EmFunctionTypeUnknown at 0. The names Supper and Wight are kept exactly as the Java fields spell
 * them, since each Register attribute must match its Java field. Reading a constant needs no
 * object. The constructor and the JNI properties share the static _members binding to the Java
 * class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK;

/// <include file="Documentation/Additional/EM_FUNCTION_TYPE.xml" path="/remarks/remark[@jni-class-name='com.company.NetSDK.EM_FUNCTION_TYPE']/*" />
[global::Android.Runtime.Register ("com/company/NetSDK/EM_FUNCTION_TYPE", DoNotGenerateAcw=true)]
public class EM_FUNCTION_TYPE : global::Java.Lang.Object, global::Java.IO.ISerializable {
	/// <summary>
	/// Returns this type's Java class handle instead of the one inherited from Java.Lang.Object.
	/// The handle is owned by _members.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// The runtime calls this when a Java object of this class needs a C# wrapper. transfer decides
	/// whether the base class takes ownership of the reference.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "required for constructor registration")]
	protected EM_FUNCTION_TYPE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// One instance per type binds the C# class to the Java class at this JNI path and caches its
	/// lookups.
	/// </summary>
	static readonly JniPeerMembers _members =  new XAPeerMembers ("com/company/NetSDK/EM_FUNCTION_TYPE", typeof (EM_FUNCTION_TYPE));

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// ThresholdClass and ThresholdType identify this exact binding, so the runtime can recognise a
	/// C# subclass by comparison.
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

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_FUNCTION_TYPE']/constructor[@name='EM_FUNCTION_TYPE' and count(parameter)=0]"
	[Register (".ctor", "()V", "")]
	public unsafe EM_FUNCTION_TYPE () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// The base constructor passed IntPtr.Zero. A handle present here means a Java object is
		// already attached, so nothing more is built.
		if (Handle != IntPtr.Zero)
			return;

		try {
			// This starts a Java object through the "()V" constructor. GetType() makes a subclass
			// map to its own Java type rather than this class.
			JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// This object keeps a lasting reference in place of the local one, which would stop
			// being valid once the JNI frame ends.
			SetHandle (peerReference.Handle, JniHandleOwnership.TransferLocalRef);
			// This completes the construction begun above. It depends on the handle having just
			// been set.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		} finally {
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_FUNCTION_TYPE']/field[@name='EM_FUNCTION_TYPE_LENS_MASK']"
	[Register ("EM_FUNCTION_TYPE_LENS_MASK")]
	public const int EmFunctionTypeLensMask = (int) 3;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_FUNCTION_TYPE']/field[@name='EM_FUNCTION_TYPE_SIREN']"
	[Register ("EM_FUNCTION_TYPE_SIREN")]
	public const int EmFunctionTypeSiren = (int) 2;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_FUNCTION_TYPE']/field[@name='EM_FUNCTION_TYPE_SUPPER_LIGHT']"
	[Register ("EM_FUNCTION_TYPE_SUPPER_LIGHT")]
	public const int EmFunctionTypeSupperLight = (int) 4;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_FUNCTION_TYPE']/field[@name='EM_FUNCTION_TYPE_UNKNOWN']"
	[Register ("EM_FUNCTION_TYPE_UNKNOWN")]
	public const int EmFunctionTypeUnknown = (int) 0;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_FUNCTION_TYPE']/field[@name='EM_FUNCTION_TYPE_VLOG_STATE']"
	[Register ("EM_FUNCTION_TYPE_VLOG_STATE")]
	public const int EmFunctionTypeVlogState = (int) 5;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_FUNCTION_TYPE']/field[@name='EM_FUNCTION_TYPE_WIGHT_LIGHT']"
	[Register ("EM_FUNCTION_TYPE_WIGHT_LIGHT")]
	public const int EmFunctionTypeWightLight = (int) 1;
}
