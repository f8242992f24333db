/*
 * Managed binding for the Java class com/company/NetSDK/NET_IN_DBGINFO_GET_INFO, which has no
 * bound fields here. Creating an instance from C# creates the matching Java object, and every JNI
 * lookup goes through the static _members.
 */
using System;
using Java.Interop;
using Android.Runtime;

namespace Com.Company.NetSDK {

	/// <summary>
	/// The registered name ties this type to its Java class. If it does not match, type and member
	/// lookups fail at run time.
	/// </summary>
	[global::Android.Runtime.Register ("com/company/NetSDK/NET_IN_DBGINFO_GET_INFO", DoNotGenerateAcw=true)]
	public class NET_IN_DBGINFO_GET_INFO : global::Java.Lang.Object, global::Java.IO.ISerializable {

		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the base class at this type's member table, so inherited JNI calls resolve
		/// against NET_IN_DBGINFO_GET_INFO.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "NET_IN_DBGINFO_GET_INFO does not use any custom serialization")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification = "NET_IN_DBGINFO_GET_INFO does not use any custom serialization")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "NET_IN_DBGINFO_GET_INFO does not use any custom serialization")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "NET_IN_DBGINFO_GET_INFO does not use any custom serialization")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Gives the managed type recorded in _members. The base class compares the instance's
			// runtime type with it.
			get { return _members.ManagedPeerType; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "calls constructors with registered marshal methods")]
		protected NET_IN_DBGINFO_GET_INFO (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The string is the JNI class name in slash form. It is resolved through this static
		/// object for the lifetime of the type.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/company/NetSDK/NET_IN_DBGINFO_GET_INFO", typeof (NET_IN_DBGINFO_GET_INFO));
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "calls constructors with registered marshal methods")]
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NET_IN_DBGINFO_GET_INFO () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips Java construction when a handle already exists, for example when the managed
			// peer is being attached to an object that Java created.
			if (Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The wrapper takes ownership of the local reference returned by StartCreateInstance.
			SetHandle (peerReference.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes the two-step creation begun by StartCreateInstance. It needs the handle
			// set just above.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

	}
}
