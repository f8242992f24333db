/*
 * Gives C# code the four int constants of a Java class: Unknown is 0, All is 1, Success is 2 and
 * Faild is 3, with that spelling kept from the Java field name. The constants are read without any
 * Java object. Only the constructor and the JNI-facing properties use the shared static _members,
 * which binds this type to its Java class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK;

/// <include file="Documentation/Additional/EM_FIND_VTO_PUSH_RESULT_TYPE.xml" path="/remarks/remark[@jni-class-name='com.company.NetSDK.EM_FIND_VTO_PUSH_RESULT_TYPE']/*" />
[global::Android.Runtime.Register ("com/company/NetSDK/EM_FIND_VTO_PUSH_RESULT_TYPE", DoNotGenerateAcw=true)]
public class EM_FIND_VTO_PUSH_RESULT_TYPE : global::Java.Lang.Object, global::Java.IO.ISerializable {
	/// <summary>
	/// Hides the base class_ref, so this type reports its own Java class handle, read from
	/// _members.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// This is the constructor the runtime uses to wrap an existing Java object of this class.
	/// transfer tells the base class whether it takes ownership of javaReference.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "required for constructor registration")]
	protected EM_FIND_VTO_PUSH_RESULT_TYPE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// This single object per type holds the class and constructor lookups for the JNI path given
	/// here. The properties below and the public constructor all read it.
	/// </summary>
	static readonly JniPeerMembers _members =  new XAPeerMembers ("com/company/NetSDK/EM_FIND_VTO_PUSH_RESULT_TYPE", typeof (EM_FIND_VTO_PUSH_RESULT_TYPE));

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// ThresholdClass and ThresholdType let the runtime tell an exact instance of this binding from
	/// a C# subclass.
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

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_FIND_VTO_PUSH_RESULT_TYPE']/constructor[@name='EM_FIND_VTO_PUSH_RESULT_TYPE' and count(parameter)=0]"
	[Register (".ctor", "()V", "")]
	public unsafe EM_FIND_VTO_PUSH_RESULT_TYPE () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// The base call started with IntPtr.Zero. Any other value means a Java peer is already
		// attached, and building a second one is skipped.
		if (Handle != IntPtr.Zero)
			return;

		try {
			// The "()V" signature selects the Java no-argument constructor, and GetType() makes a
			// subclass get its own Java type.
			JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// This turns the returned local reference into one owned by this object, so the
			// reference stays valid after the constructor returns.
			SetHandle (peerReference.Handle, JniHandleOwnership.TransferLocalRef);
			// This completes Java construction for the object started above, and must come after
			// its handle is set.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		} finally {
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_FIND_VTO_PUSH_RESULT_TYPE']/field[@name='EM_FIND_VTO_PUSH_RESULT_TYPE_ALL']"
	[Register ("EM_FIND_VTO_PUSH_RESULT_TYPE_ALL")]
	public const int EmFindVtoPushResultTypeAll = (int) 1;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_FIND_VTO_PUSH_RESULT_TYPE']/field[@name='EM_FIND_VTO_PUSH_RESULT_TYPE_FAILD']"
	[Register ("EM_FIND_VTO_PUSH_RESULT_TYPE_FAILD")]
	public const int EmFindVtoPushResultTypeFaild = (int) 3;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_FIND_VTO_PUSH_RESULT_TYPE']/field[@name='EM_FIND_VTO_PUSH_RESULT_TYPE_SUCCESS']"
	[Register ("EM_FIND_VTO_PUSH_RESULT_TYPE_SUCCESS")]
	public const int EmFindVtoPushResultTypeSuccess = (int) 2;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_FIND_VTO_PUSH_RESULT_TYPE']/field[@name='EM_FIND_VTO_PUSH_RESULT_TYPE_UNKNOWN']"
	[Register ("EM_FIND_VTO_PUSH_RESULT_TYPE_UNKNOWN")]
	public const int EmFindVtoPushResultTypeUnknown = (int) 0;
}
