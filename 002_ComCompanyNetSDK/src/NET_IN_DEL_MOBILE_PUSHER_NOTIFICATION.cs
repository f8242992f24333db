/*
 * Binds the Java class com/company/NetSDK/NET_IN_DEL_MOBILE_PUSHER_NOTIFICATION and exposes two
 * Java byte-array fields, szAppID and szRegisterID, as IList<byte> properties. Both properties use
 * the same path: the getter reads the field reference and wraps it, and the setter builds a Java
 * byte[] from the list, stores it, and frees the temporary local reference. No value is held in
 * managed fields; the Java object holds all the state.
 */
using System;
using System.Collections.Generic;
using Java.Interop;
using Android.Runtime;

namespace Com.Company.NetSDK {

	[global::Android.Runtime.Register ("com/company/NetSDK/NET_IN_DEL_MOBILE_PUSHER_NOTIFICATION", DoNotGenerateAcw=true)]
	public class NET_IN_DEL_MOBILE_PUSHER_NOTIFICATION : global::Java.Lang.Object, global::Java.IO.ISerializable {

		/// <summary>
		/// Maps szAppID, a Java byte[] ("[B"). Java bytes are signed, but this property has byte
		/// elements, so values are handled as 0 to 255 on the managed side.
		/// </summary>
		[global::Android.Runtime.Register ("szAppID")]
		public unsafe global::System.Collections.Generic.IList<byte> SzAppID {
			get {
				const string __id = "szAppID.[B";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// FromJniHandle takes ownership of the local reference via TransferLocalRef, so
				// the getter does not leave local references behind.
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "szAppID.[B";
			// Turns the managed list into a new Java byte[] and returns it as a local reference.
			// The length of the Java array comes from the list.
			IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Deleting the local reference in finally keeps the setter from building up
					// local references, even when SetValue throws.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Maps szRegisterID, a second Java byte[] field. It follows the same read, convert, store
		/// and release steps as szAppID but is stored separately.
		/// </summary>
		[global::Android.Runtime.Register ("szRegisterID")]
		public unsafe global::System.Collections.Generic.IList<byte> SzRegisterID {
			get {
				const string __id = "szRegisterID.[B";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "szRegisterID.[B";
			// A new Java array is created on each set. Assigning replaces the field's array rather
			// than writing into the old one.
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

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "NET_IN_DEL_MOBILE_PUSHER_NOTIFICATION does not use any custom serialization")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification = "NET_IN_DEL_MOBILE_PUSHER_NOTIFICATION does not use any custom serialization")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "NET_IN_DEL_MOBILE_PUSHER_NOTIFICATION does not use any custom serialization")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "NET_IN_DEL_MOBILE_PUSHER_NOTIFICATION does not use any custom serialization")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "calls constructors with registered marshal methods")]
		protected NET_IN_DEL_MOBILE_PUSHER_NOTIFICATION (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The JNI class name here is what the "szAppID.[B" and "szRegisterID.[B" ids are resolved
		/// against.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/company/NetSDK/NET_IN_DEL_MOBILE_PUSHER_NOTIFICATION", typeof (NET_IN_DEL_MOBILE_PUSHER_NOTIFICATION));
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "calls constructors with registered marshal methods")]
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NET_IN_DEL_MOBILE_PUSHER_NOTIFICATION () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Creates the Java object with its no-argument constructor before any of the field
			// properties can be used.
			global::Java.Interop.JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (peerReference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

	}
}
