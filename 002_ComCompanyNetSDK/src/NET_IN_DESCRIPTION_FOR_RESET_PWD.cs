/*
 * Binds the Java class com/company/NetSDK/NET_IN_DESCRIPTION_FOR_RESET_PWD and exposes a signed
 * byte field and two byte-array fields as C# properties. The scalar goes straight through JNI as
 * an sbyte. The arrays are wrapped on read, and on write they are built as new Java byte[] objects
 * whose temporary local references are released in finally blocks. The Java object holds all the
 * state, and the properties only move values across JNI.
 */
using System;
using System.Collections.Generic;
using Java.Interop;
using Android.Runtime;

namespace Com.Company.NetSDK {

	[global::Android.Runtime.Register ("com/company/NetSDK/NET_IN_DESCRIPTION_FOR_RESET_PWD", DoNotGenerateAcw=true)]
	public class NET_IN_DESCRIPTION_FOR_RESET_PWD : global::Java.Lang.Object, global::Java.IO.ISerializable {

		/// <summary>
		/// Maps byInitStatus, a Java byte ("B"). Java bytes are signed, so the property is sbyte
		/// with a range of -128 to 127. A stored 0xFF reads as -1, and writing 200 needs
		/// unchecked((sbyte)200), which is -56.
		/// </summary>
		[global::Android.Runtime.Register ("byInitStatus")]
		public unsafe sbyte ByInitStatus {
			get {
				const string __id = "byInitStatus.B";
				// GetSByteValue reads the Java field directly. Nothing is cached, so each read
				// reflects the current Java value.
				return _members.InstanceFields.GetSByteValue (__id, this);
			}
			set {
				const string __id = "byInitStatus.B";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		/// <summary>
		/// Maps szMac, a Java byte[] ("[B"). Elements are signed in Java but appear here as byte
		/// values from 0 to 255.
		/// </summary>
		[global::Android.Runtime.Register ("szMac")]
		public unsafe global::System.Collections.Generic.IList<byte> SzMac {
			get {
				const string __id = "szMac.[B";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// TransferLocalRef lets FromJniHandle take over and release the local reference
				// returned by GetObjectValue.
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "szMac.[B";
			// Creates a new Java byte[] from the managed list, and its length follows the list.
			// The field is replaced on assignment rather than written into.
			IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// The finally block releases the temporary local reference on every path. The
					// array stays reachable through the field after a successful store.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Maps szUserName, another Java byte[] field. Its get and set work exactly like SzMac's,
		/// but on a separate field.
		/// </summary>
		[global::Android.Runtime.Register ("szUserName")]
		public unsafe global::System.Collections.Generic.IList<byte> SzUserName {
			get {
				const string __id = "szUserName.[B";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "szUserName.[B";
			IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "NET_IN_DESCRIPTION_FOR_RESET_PWD does not use any custom serialization")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification = "NET_IN_DESCRIPTION_FOR_RESET_PWD does not use any custom serialization")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "NET_IN_DESCRIPTION_FOR_RESET_PWD does not use any custom serialization")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "NET_IN_DESCRIPTION_FOR_RESET_PWD does not use any custom serialization")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "calls constructors with registered marshal methods")]
		protected NET_IN_DESCRIPTION_FOR_RESET_PWD (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The three field ids above resolve against the Java class named in this static table.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/company/NetSDK/NET_IN_DESCRIPTION_FOR_RESET_PWD", typeof (NET_IN_DESCRIPTION_FOR_RESET_PWD));
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "calls constructors with registered marshal methods")]
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NET_IN_DESCRIPTION_FOR_RESET_PWD () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The new wrapper takes ownership of the constructor's local reference. After this the
			// property accessors have a valid handle to use.
			SetHandle (peerReference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

	}
}
