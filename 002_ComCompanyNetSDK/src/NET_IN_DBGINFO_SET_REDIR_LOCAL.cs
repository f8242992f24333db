/*
 * Binds com/company/NetSDK/NET_IN_DBGINFO_SET_REDIR_LOCAL, which exposes no fields here, so
 * instances can be built in C# and passed to Java. The default constructor creates the Java
 * object, and the static _members supplies the class handle and peer type that the other members
 * read.
 */
using System;
using Java.Interop;
using Android.Runtime;

namespace Com.Company.NetSDK {

	/// <summary>
	/// DoNotGenerateAcw tells the build to use the existing Java class under this JNI name rather
	/// than emit a Java wrapper for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/company/NetSDK/NET_IN_DBGINFO_SET_REDIR_LOCAL", DoNotGenerateAcw=true)]
	public class NET_IN_DBGINFO_SET_REDIR_LOCAL : global::Java.Lang.Object, global::Java.IO.ISerializable {

		/// <summary>
		/// The jclass handle for this Java class, taken from _members rather than looked up by name
		/// each time.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "NET_IN_DBGINFO_SET_REDIR_LOCAL does not use any custom serialization")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification = "NET_IN_DBGINFO_SET_REDIR_LOCAL does not use any custom serialization")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "NET_IN_DBGINFO_SET_REDIR_LOCAL does not use any custom serialization")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed peer type from _members. The base class uses it to tell an instance of
		/// exactly this class from one of a managed subclass.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "NET_IN_DBGINFO_SET_REDIR_LOCAL does not use any custom serialization")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "calls constructors with registered marshal methods")]
		protected NET_IN_DBGINFO_SET_REDIR_LOCAL (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Created the first time the type is used. Its JNI name must stay in step with the
		/// Register attribute on the class.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/company/NetSDK/NET_IN_DBGINFO_SET_REDIR_LOCAL", typeof (NET_IN_DBGINFO_SET_REDIR_LOCAL));
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "calls constructors with registered marshal methods")]
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NET_IN_DBGINFO_SET_REDIR_LOCAL () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the base constructor already has a handle, the Java object exists and must not be
			// created again.
			if (Handle != IntPtr.Zero)
				return;

			// Calls the Java "()V" constructor and returns a local reference to the new object.
			global::Java.Interop.JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef passes ownership of that local reference to this wrapper.
			SetHandle (peerReference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

	}
}
