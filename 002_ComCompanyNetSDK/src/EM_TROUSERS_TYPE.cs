/*
 * Binds a Java class holding integer constants for kinds of lower-body clothing: unknown 0,
 * trousers 1, shorts 2 and skirt 3. Because unknown is 0, an int field that was never set matches
 * the unknown constant. The static _members table supplies the JNI class handle and the managed
 * peer type to every override here. Construction either keeps a handle bound by the base class or
 * creates a fresh Java object. The const values are compiled into callers and must match the Java
 * fields named in the Register attributes.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK {
	/// <summary>
	/// <para>裤子类型 </para>
	/// </summary>
	/// <java-name>
	/// com/company/NetSDK/EM_TROUSERS_TYPE
	/// </java-name>
	[global::Android.Runtime.Register ("com/company/NetSDK/EM_TROUSERS_TYPE", DoNotGenerateAcw=true)]
	public class EM_TROUSERS_TYPE : global::Java.Lang.Object, global::Java.IO.ISerializable {

		/// <summary>
		/// Reads the JNI class handle from _members on each access. Code that needs the Java class
		/// itself uses this handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The base object routes its Java member lookups through the table returned here.
		/// Returning a different table would send calls to another Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2091:'this' argument does not satisfy 'DynamicallyAccessedMemberTypes.PublicConstructors' in call to target method. The return value of the source method does not have matching annotations.", Justification = "We're just forwarding the 'this' instance, trimming doesn't apply")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Lets the runtime decide whether a call targets this exact binding or a managed subclass
		/// of it.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2091:'this' argument does not satisfy 'DynamicallyAccessedMemberTypes.PublicConstructors' in call to target method. The return value of the source method does not have matching annotations.", Justification = "We're just forwarding the 'this' instance, trimming doesn't apply")]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2091:'this' argument does not satisfy 'DynamicallyAccessedMemberTypes.PublicConstructors' in call to target method. The return value of the source method does not have matching annotations.", Justification = "We're just forwarding the 'this' instance, trimming doesn't apply")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Constructor the runtime uses to wrap a Java reference it already holds. Ownership of
		/// that reference follows the transfer argument.
		/// </summary>
		protected EM_TROUSERS_TYPE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// A single table is shared by all instances and is built once when the type is
		/// initialized.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/company/NetSDK/EM_TROUSERS_TYPE", typeof (EM_TROUSERS_TYPE));



		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_TROUSERS_TYPE']/constructor[@name='EM_TROUSERS_TYPE' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe EM_TROUSERS_TYPE () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already bound means the Java object exists, so creating another one
			// would replace it.
			if (Handle != IntPtr.Zero)
				return;

			// Signature "()V" selects the parameterless Java constructor. GetType() ensures a
			// subclass instance is created as its own Java type.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Storing the handle first is required, because FinishCreateInstance receives this
			// peer and needs its handle.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction by invoking the Java constructor on the bound object.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// <para>短裤 </para>
		/// </summary>
		/// <java-name>
		/// EM_TROUSERS_TYPE_SHORTS
		/// </java-name>
		[Register ("EM_TROUSERS_TYPE_SHORTS")]
		public const int EmTrousersTypeShorts = (int) 2;

		/// <summary>
		/// <para>裙子 </para>
		/// </summary>
		/// <java-name>
		/// EM_TROUSERS_TYPE_SKIRT
		/// </java-name>
		[Register ("EM_TROUSERS_TYPE_SKIRT")]
		public const int EmTrousersTypeSkirt = (int) 3;

		/// <summary>
		/// <para>裤子 </para>
		/// </summary>
		/// <java-name>
		/// EM_TROUSERS_TYPE_TROUSERS
		/// </java-name>
		[Register ("EM_TROUSERS_TYPE_TROUSERS")]
		public const int EmTrousersTypeTrousers = (int) 1;

		/// <summary>
		/// <para>未知 </para>
		/// </summary>
		/// <java-name>
		/// EM_TROUSERS_TYPE_UNKNOWN
		/// </java-name>
		[Register ("EM_TROUSERS_TYPE_UNKNOWN")]
		public const int EmTrousersTypeUnknown = (int) 0;
	}
}
