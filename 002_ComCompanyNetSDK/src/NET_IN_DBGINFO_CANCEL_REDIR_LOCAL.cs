/*
 * Wraps the Java class com/company/NetSDK/NET_IN_DBGINFO_CANCEL_REDIR_LOCAL, which exposes no
 * fields here, so managed code can create an instance and hand it to Java code that expects that
 * class. The public constructor creates the Java object, and JNI lookups resolve through the
 * single static _members object.
 */
using System;
using Java.Interop;
using Android.Runtime;

namespace Com.Company.NetSDK {

	/// <summary>
	/// The JNI name must match the Java class exactly. DoNotGenerateAcw means no Java wrapper class
	/// is emitted for this type, so the existing Java class is bound as it is.
	/// </summary>
	[global::Android.Runtime.Register ("com/company/NetSDK/NET_IN_DBGINFO_CANCEL_REDIR_LOCAL", DoNotGenerateAcw=true)]
	public class NET_IN_DBGINFO_CANCEL_REDIR_LOCAL : global::Java.Lang.Object, global::Java.IO.ISerializable {

		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning the static _members makes the Java.Lang.Object base look up fields and methods
		/// on this Java class instead of java/lang/Object.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "NET_IN_DBGINFO_CANCEL_REDIR_LOCAL does not use any custom serialization")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification = "NET_IN_DBGINFO_CANCEL_REDIR_LOCAL does not use any custom serialization")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "NET_IN_DBGINFO_CANCEL_REDIR_LOCAL does not use any custom serialization")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "NET_IN_DBGINFO_CANCEL_REDIR_LOCAL does not use any custom serialization")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime calls this to wrap a Java instance that already exists. The transfer
		/// argument says whether this wrapper takes over the reference it is given.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "calls constructors with registered marshal methods")]
		protected NET_IN_DBGINFO_CANCEL_REDIR_LOCAL (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Built once per type. The members above get the class handle and the managed peer type
		/// from it.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/company/NetSDK/NET_IN_DBGINFO_CANCEL_REDIR_LOCAL", typeof (NET_IN_DBGINFO_CANCEL_REDIR_LOCAL));
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "calls constructors with registered marshal methods")]
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NET_IN_DBGINFO_CANCEL_REDIR_LOCAL () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the Java side created the object and this constructor
			// only attaches the managed peer. Returning here avoids building a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// With TransferLocalRef the wrapper owns the new local reference, so nothing else may
			// delete it.
			SetHandle (peerReference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

	}
}
