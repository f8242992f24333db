/*
 * Declares six int constants, LogicChnUnknown through LogicChnCascade with the values 0 to 5, each
 * registered under the Java field name in its Register attribute, plus the usual Java peer
 * plumbing. They are C# const fields, so their values are compiled into each caller and are not
 * read from Java at run time. A changed number here only reaches code rebuilt against it. The
 * values are distinct and consecutive, so an int outside 0 through 5 matches none of them. The
 * class has no instance fields, yet the public constructor still creates a Java object of this
 * class.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Company.NetSDK {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_LOGIC_CHN_TYPE']"
	[global::Android.Runtime.Register ("com/company/NetSDK/NET_LOGIC_CHN_TYPE", DoNotGenerateAcw=true)]
	public class NET_LOGIC_CHN_TYPE : global::Java.Lang.Object, global::Java.IO.ISerializable {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_LOGIC_CHN_TYPE']/field[@name='LOGIC_CHN_CASCADE']"
		[Register ("LOGIC_CHN_CASCADE")]
		public const int LogicChnCascade = (int) 5;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_LOGIC_CHN_TYPE']/field[@name='LOGIC_CHN_COMPOSE']"
		[Register ("LOGIC_CHN_COMPOSE")]
		public const int LogicChnCompose = (int) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_LOGIC_CHN_TYPE']/field[@name='LOGIC_CHN_LOCAL']"
		[Register ("LOGIC_CHN_LOCAL")]
		public const int LogicChnLocal = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_LOGIC_CHN_TYPE']/field[@name='LOGIC_CHN_MATRIX']"
		[Register ("LOGIC_CHN_MATRIX")]
		public const int LogicChnMatrix = (int) 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_LOGIC_CHN_TYPE']/field[@name='LOGIC_CHN_REMOTE']"
		[Register ("LOGIC_CHN_REMOTE")]
		public const int LogicChnRemote = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_LOGIC_CHN_TYPE']/field[@name='LOGIC_CHN_UNKNOWN']"
		[Register ("LOGIC_CHN_UNKNOWN")]
		public const int LogicChnUnknown = (int) 0;

		/// <summary>
		/// Returns the JNI class handle straight from _members, for code that needs the Java class
		/// itself rather than an instance.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The attributes hide this member from debugger views and editor completion, but it is
		/// still an ordinary override.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Some targets don't support ECMA interface default methods.  Ref https://github.com/dotnet/runtime/issues/47397")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Some targets don't support ECMA interface default methods.  Ref https://github.com/dotnet/runtime/issues/47397")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Some targets don't support ECMA interface default methods.  Ref https://github.com/dotnet/runtime/issues/47397")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}


		/// <summary>
		/// Wrapping constructor for a Java object that already exists. transfer says who owns the
		/// given reference.
		/// </summary>
		protected NET_LOGIC_CHN_TYPE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_LOGIC_CHN_TYPE", typeof (NET_LOGIC_CHN_TYPE));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_LOGIC_CHN_TYPE']/constructor[@name='NET_LOGIC_CHN_TYPE' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NET_LOGIC_CHN_TYPE () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle set before this body runs means the Java object already exists, so the
			// constructor returns without making another.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() makes a managed subclass get a Java object of its own registered type,
				// and the local reference is then handed to SetHandle.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Finishes the ()V construction once the handle is bound to this instance.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}
