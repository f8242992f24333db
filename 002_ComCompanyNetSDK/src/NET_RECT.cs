/*
 * Binds a Java rectangle object with four int edges (left, top, right, bottom) to .NET properties,
 * and provides the no-argument constructor that creates the Java object. Each property reads or
 * writes its Java field over JNI on every access. The wrapper stores nothing itself; _members
 * resolves the class and the field ids that every property uses.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK {

// Metadata.xml XPath class reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_RECT']"
[global::Android.Runtime.Register ("com/company/NetSDK/NET_RECT", DoNotGenerateAcw=true)]
public partial class NET_RECT : global::Java.Lang.Object, global::Java.IO.ISerializable {
	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_RECT']/field[@name='nBottom']"
	[Register ("nBottom")]
	public int NBottom {
		// Each read is a separate JNI call, so a width computed as NRight - NLeft makes two calls
		// and can mix old and new values if Java code writes the fields in between. With NLeft 10
		// and NRight 110 it gives 100, so read both edges into locals once when they are reused.
		get {
			// "I" is the JNI signature for int, so this id only matches an int field named
			// nBottom.
			const string __id = "nBottom.I";
			try {
				return _members.InstanceFields.GetInt32Value (__id, this);
			} finally {
			}
		}
		// Nothing ties the four edges together: setting NBottom below NTop is stored as given, so
		// any ordering rule has to be enforced by callers.
		set {
			const string __id = "nBottom.I";
			try {
				_members.InstanceFields.SetValue (__id, this, value);
			} finally {
			}
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_RECT']/field[@name='nLeft']"
	[Register ("nLeft")]
	public int NLeft {
		// Edge arithmetic is done in C# int and can overflow only at extreme values; NRight
		// int.MaxValue minus NLeft -1 wraps to int.MinValue in an unchecked context.
		get {
			const string __id = "nLeft.I";
			try {
				return _members.InstanceFields.GetInt32Value (__id, this);
			} finally {
			}
		}
		// Any Int32 value, negative ones included, is written to the Java field unchanged.
		set {
			const string __id = "nLeft.I";
			try {
				_members.InstanceFields.SetValue (__id, this, value);
			} finally {
			}
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_RECT']/field[@name='nRight']"
	[Register ("nRight")]
	public int NRight {
		get {
			const string __id = "nRight.I";
			try {
				return _members.InstanceFields.GetInt32Value (__id, this);
			} finally {
			}
		}
		// Writes only nRight; the other three edges keep their values.
		set {
			const string __id = "nRight.I";
			try {
				_members.InstanceFields.SetValue (__id, this, value);
			} finally {
			}
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_RECT']/field[@name='nTop']"
	[Register ("nTop")]
	public int NTop {
		// Live read of nTop on each call, with nothing cached in the wrapper.
		get {
			const string __id = "nTop.I";
			try {
				return _members.InstanceFields.GetInt32Value (__id, this);
			} finally {
			}
		}
		// No check against NBottom is made, so NTop may end up larger than NBottom.
		set {
			const string __id = "nTop.I";
			try {
				_members.InstanceFields.SetValue (__id, this, value);
			} finally {
			}
		}
	}

	/// <summary>
	/// Hides the inherited class_ref, so this type's class_ref gives this Java class's handle.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmed constructors are kept by the ConstructorBuildAttribute rule, and handled by the Xamarin.Android static analyzer.")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		// Gives the base class this type's member table for its JNI lookups.
		get { return _members; }
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmed constructors are kept by the ConstructorBuildAttribute rule, and handled by the Xamarin.Android static analyzer.")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		// The same _members handle that class_ref returns, so the two always agree.
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmed constructors are kept by the ConstructorBuildAttribute rule, and handled by the Xamarin.Android static analyzer.")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		// The managed type recorded in _members, which is this class.
		get { return _members.ManagedPeerType; }
	}

	// This constructor is used by Android Designer
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmed constructors are kept by the ConstructorBuildAttribute rule, and handled by the Xamarin.Android static analyzer.")]
	protected NET_RECT (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// Created once for the type; every edge property resolves its field id through this table,
	/// keyed by the JNI class name.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_RECT", typeof (NET_RECT));
	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_RECT']/constructor[@name='NET_RECT' and count(parameter)=0]"
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmed constructors are kept by the ConstructorBuildAttribute rule, and handled by the Xamarin.Android static analyzer.")]
	[Register (".ctor", "()V", "")]
	public unsafe NET_RECT () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// If a handle is already set, the wrapper already has its Java object, so a second one is
		// not created.
		if (Handle != IntPtr.Zero)
			return;
		const string __id = "()V";
		try {
			// GetType() lets a managed subclass take part in creation as its own type.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// The handle must be set before FinishCreateInstance, which receives this wrapper, and
			// TransferLocalRef passes ownership of the local reference to it.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		} finally {
		}
	}
}
}
