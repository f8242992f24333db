/*
 * Binds the Java class com/company/NetSDK/NET_IN_DELETECFG and exposes its single String field,
 * szCommand, as a C# string property. Getting the property converts the current Java String into a
 * .NET string. Setting it creates a new Java String, stores it in the field, and releases the
 * temporary local reference.
 */
using System;
using Java.Interop;
using Android.Runtime;

namespace Com.Company.NetSDK {

	[global::Android.Runtime.Register ("com/company/NetSDK/NET_IN_DELETECFG", DoNotGenerateAcw=true)]
	public class NET_IN_DELETECFG : global::Java.Lang.Object, global::Java.IO.ISerializable {

		/// <summary>
		/// Maps the Java field szCommand, which has the JNI type java.lang.String. Each access is a
		/// JNI field read or write.
		/// </summary>
		[global::Android.Runtime.Register ("szCommand")]
		public unsafe string SzCommand {
			get {
				const string __id = "szCommand.Ljava/lang/String;";
				// The field id "szCommand.Ljava/lang/String;" must match the Java field's name and
				// type exactly, or the lookup fails.
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// With TransferLocalRef, GetString takes over the local reference from
				// GetObjectValue and releases it after building the .NET string.
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "szCommand.Ljava/lang/String;";
			// Creates a new Java String from the managed value. It exists only as a local
			// reference until SetValue stores it in the field.
			IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// The local reference is deleted whether or not SetValue succeeds. The string
					// stays reachable through the field after a successful store.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "NET_IN_DELETECFG does not use any custom serialization")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification = "NET_IN_DELETECFG does not use any custom serialization")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "NET_IN_DELETECFG does not use any custom serialization")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "NET_IN_DELETECFG does not use any custom serialization")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime when a Java NET_IN_DELETECFG already exists and only a managed
		/// wrapper is needed.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "calls constructors with registered marshal methods")]
		protected NET_IN_DELETECFG (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The field id above is resolved through this table, which is tied to the NET_IN_DELETECFG
		/// Java class.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/company/NetSDK/NET_IN_DELETECFG", typeof (NET_IN_DELETECFG));
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "calls constructors with registered marshal methods")]
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NET_IN_DELETECFG () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Runs the Java no-argument constructor. The property setters can only work after this
			// has produced a handle.
			global::Java.Interop.JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (peerReference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

	}
}
