/*
 * Gives C# code the eight int constants of a Java class, with values 0 through 7 and
 * EmFindfileUnknown at 0. Reading a constant needs no instance or JNI call. Every member that
 * touches Java goes through the single static _members object, which the constructor uses to
 * create the Java peer.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK;

/// <include file="Documentation/Additional/EM_FINDFILE_TYPE.xml" path="/remarks/remark[@jni-class-name='com.company.NetSDK.EM_FINDFILE_TYPE']/*" />
[global::Android.Runtime.Register ("com/company/NetSDK/EM_FINDFILE_TYPE", DoNotGenerateAcw=true)]
public class EM_FINDFILE_TYPE : global::Java.Lang.Object, global::Java.IO.ISerializable {
	/// <summary>
	/// Replaces the inherited class_ref with the handle of this type's own Java class. The handle
	/// is taken from _members and is owned there.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// The runtime calls this constructor when a Java object of this class reaches C# and needs a
	/// wrapper. It must keep this parameter list for the runtime to find it.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "required for constructor registration")]
	protected EM_FINDFILE_TYPE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// Shared by all instances, this object caches the lookups for the Java class named by the JNI
	/// path. ThresholdType reports the typeof argument given here.
	/// </summary>
	static readonly JniPeerMembers _members =  new XAPeerMembers ("com/company/NetSDK/EM_FINDFILE_TYPE", typeof (EM_FINDFILE_TYPE));

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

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

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_FINDFILE_TYPE']/constructor[@name='EM_FINDFILE_TYPE' and count(parameter)=0]"
	[Register (".ctor", "()V", "")]
	public unsafe EM_FINDFILE_TYPE () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A handle that is already set means a Java object is attached, so the constructor stops
		// here rather than create a second one.
		if (Handle != IntPtr.Zero)
			return;

		try {
			// Using GetType() means a C# subclass gets an object of its own Java type, created
			// through the constructor with JNI signature "()V".
			JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The local reference from the previous step is handed to this object, which keeps a
			// reference that outlives the current JNI frame.
			SetHandle (peerReference.Handle, JniHandleOwnership.TransferLocalRef);
			// This finishes construction with the same "()V" signature. It has to run after
			// SetHandle, since it acts on this object's peer reference.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		} finally {
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_FINDFILE_TYPE']/field[@name='EM_FINDFILE_AUDIO']"
	[Register ("EM_FINDFILE_AUDIO")]
	public const int EmFindfileAudio = (int) 7;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_FINDFILE_TYPE']/field[@name='EM_FINDFILE_DAV']"
	[Register ("EM_FINDFILE_DAV")]
	public const int EmFindfileDav = (int) 2;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_FINDFILE_TYPE']/field[@name='EM_FINDFILE_GPS']"
	[Register ("EM_FINDFILE_GPS")]
	public const int EmFindfileGps = (int) 4;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_FINDFILE_TYPE']/field[@name='EM_FINDFILE_JPG']"
	[Register ("EM_FINDFILE_JPG")]
	public const int EmFindfileJpg = (int) 1;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_FINDFILE_TYPE']/field[@name='EM_FINDFILE_JPK']"
	[Register ("EM_FINDFILE_JPK")]
	public const int EmFindfileJpk = (int) 5;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_FINDFILE_TYPE']/field[@name='EM_FINDFILE_LOG']"
	[Register ("EM_FINDFILE_LOG")]
	public const int EmFindfileLog = (int) 3;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_FINDFILE_TYPE']/field[@name='EM_FINDFILE_MP4']"
	[Register ("EM_FINDFILE_MP4")]
	public const int EmFindfileMp4 = (int) 6;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_FINDFILE_TYPE']/field[@name='EM_FINDFILE_UNKNOWN']"
	[Register ("EM_FINDFILE_UNKNOWN")]
	public const int EmFindfileUnknown = (int) 0;
}
