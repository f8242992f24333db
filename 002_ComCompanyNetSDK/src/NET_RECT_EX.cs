/*
 * Binds a Java rectangle object whose four edges are 16-bit short fields to .NET short properties,
 * and provides the no-argument constructor that creates the Java object. Each get or set is a JNI
 * field access resolved through _members. Values stay in the short range of -32768 to 32767 on
 * both sides, so callers holding int coordinates must narrow them before assigning.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK {

// Metadata.xml XPath class reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_RECT_EX']"
[global::Android.Runtime.Register ("com/company/NetSDK/NET_RECT_EX", DoNotGenerateAcw=true)]
public partial class NET_RECT_EX : global::Java.Lang.Object, global::Java.IO.ISerializable {
	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_RECT_EX']/field[@name='nBottom']"
	[Register ("nBottom")]
	public short NBottom {
		get {
			// "S" is the JNI signature for short, so this id only matches a short field; it would
			// not match the int nBottom field that NET_RECT uses.
			const string __id = "nBottom.S";
			try {
				return _members.InstanceFields.GetInt16Value (__id, this);
			} finally {
			}
		}
		// The property type is short, so an int must be cast before assignment; in an unchecked
		// context (short)40000 becomes -25536, and that is the value Java stores.
		set {
			const string __id = "nBottom.S";
			try {
				_members.InstanceFields.SetValue (__id, this, value);
			} finally {
			}
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_RECT_EX']/field[@name='nLeft']"
	[Register ("nLeft")]
	public short NLeft {
		// C# does arithmetic on two shorts in int, so NRight - NLeft yields an int; for example
		// 30000 - (-30000) is 60000, which does not fit back into a short.
		get {
			const string __id = "nLeft.S";
			try {
				return _members.InstanceFields.GetInt16Value (__id, this);
			} finally {
			}
		}
		// Any short value is stored as given, with no check against NRight.
		set {
			const string __id = "nLeft.S";
			try {
				_members.InstanceFields.SetValue (__id, this, value);
			} finally {
			}
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_RECT_EX']/field[@name='nRight']"
	[Register ("nRight")]
	public short NRight {
		// Live read of nRight on each call, with nothing cached in the wrapper.
		get {
			const string __id = "nRight.S";
			try {
				return _members.InstanceFields.GetInt16Value (__id, this);
			} finally {
			}
		}
		// Writes only nRight; the other edges are not touched.
		set {
			const string __id = "nRight.S";
			try {
				_members.InstanceFields.SetValue (__id, this, value);
			} finally {
			}
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_RECT_EX']/field[@name='nTop']"
	[Register ("nTop")]
	public short NTop {
		// Reads the Java short field through JNI each time; NTop is not kept in any particular
		// order relative to NBottom.
		get {
			const string __id = "nTop.S";
			try {
				return _members.InstanceFields.GetInt16Value (__id, this);
			} finally {
			}
		}
		// No ordering check against NBottom is made before the write.
		set {
			const string __id = "nTop.S";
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
		// The same _members handle that class_ref returns.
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
	protected NET_RECT_EX (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// Created once for the type; the edge properties resolve their short field ids through this
	/// table, keyed by the JNI class name.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_RECT_EX", typeof (NET_RECT_EX));
	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_RECT_EX']/constructor[@name='NET_RECT_EX' and count(parameter)=0]"
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmed constructors are kept by the ConstructorBuildAttribute rule, and handled by the Xamarin.Android static analyzer.")]
	[Register (".ctor", "()V", "")]
	public unsafe NET_RECT_EX () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// If a handle is already set, the wrapper already has its Java object, so a second one is
		// not created.
		if (Handle != IntPtr.Zero)
			return;
		const string __id = "()V";
		try {
			// GetType() lets a managed subclass take part in creation as its own type; the call
			// returns a local reference.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// The handle must be set before FinishCreateInstance, which receives this wrapper, and
			// TransferLocalRef hands the wrapper ownership of the reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		} finally {
		}
	}

}
}
