/*
 * Wraps a Java class so .NET code can use it. The class carries four record-type integer constants
 * (all 0, normal 1, alarm 2, motion 3) and a no-argument constructor that creates the Java object.
 * The constants are C# const values, so their numbers are compiled into each caller and are never
 * read from Java at run time; a change here reaches callers only once they are rebuilt. All class
 * handles and JNI lookups go through the static _members table, which the properties below return
 * and the constructor uses.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK {

// Metadata.xml XPath class reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_RECORD_TYPE']"
[global::Android.Runtime.Register ("com/company/NetSDK/NET_RECORD_TYPE", DoNotGenerateAcw=true)]
public partial class NET_RECORD_TYPE : global::Java.Lang.Object, global::Java.IO.ISerializable {
	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_RECORD_TYPE']/field[@name='NET_RECORD_TYPE_ALARM']"
	[Register ("NET_RECORD_TYPE_ALARM")]
	public const int NetRecordTypeAlarm = (int) 2;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_RECORD_TYPE']/field[@name='NET_RECORD_TYPE_ALL']"
	[Register ("NET_RECORD_TYPE_ALL")]
	public const int NetRecordTypeAll = (int) 0;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_RECORD_TYPE']/field[@name='NET_RECORD_TYPE_MOTION']"
	[Register ("NET_RECORD_TYPE_MOTION")]
	public const int NetRecordTypeMotion = (int) 3;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_RECORD_TYPE']/field[@name='NET_RECORD_TYPE_NORMAL']"
	[Register ("NET_RECORD_TYPE_NORMAL")]
	public const int NetRecordTypeNormal = (int) 1;

	/// <summary>
	/// Returns the JNI handle of the Java class that _members resolved from its class name, for
	/// code in this assembly that needs the raw class reference.
	/// </summary>
	internal static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmed constructors are kept by the ConstructorBuildAttribute rule, and handled by the Xamarin.Android static analyzer.")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		// Gives the base Java.Lang.Object this type's member table, so its JNI lookups use this
		// Java class rather than a base class.
		get { return _members; }
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmed constructors are kept by the ConstructorBuildAttribute rule, and handled by the Xamarin.Android static analyzer.")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		// Both threshold properties read from _members, so the base class sees this wrapper's own
		// Java class and managed type instead of Java.Lang.Object's.
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmed constructors are kept by the ConstructorBuildAttribute rule, and handled by the Xamarin.Android static analyzer.")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	// This constructor is used by Android Designer
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmed constructors are kept by the ConstructorBuildAttribute rule, and handled by the Xamarin.Android static analyzer.")]
	protected NET_RECORD_TYPE (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// Created once for the type from the JNI class name and the managed type; it resolves the
	/// class and the constructor id that the other members use, so the name string must match the
	/// Java class exactly or those lookups fail.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_RECORD_TYPE", typeof (NET_RECORD_TYPE));
	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_RECORD_TYPE']/constructor[@name='NET_RECORD_TYPE' and count(parameter)=0]"
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmed constructors are kept by the ConstructorBuildAttribute rule, and handled by the Xamarin.Android static analyzer.")]
	[Register (".ctor", "()V", "")]
	public unsafe NET_RECORD_TYPE () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// If a handle is already set, this wrapper already has its Java object, and creating a
		// second one is skipped.
		if (Handle != IntPtr.Zero)
			return;
		// "()V" is the JNI signature of the Java constructor that takes no parameters and returns
		// nothing.
		const string __id = "()V";
		try {
			// Passing GetType() instead of the literal type lets a managed subclass take part in
			// creation as its own type; the returned value is a local reference.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// TransferLocalRef gives the wrapper ownership of that local reference, and the handle
			// has to be set before FinishCreateInstance because that call receives this wrapper.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		} finally {
		}
	}

}
}
