/*
 * Gives C# read and write access to two byte-array fields of a Java record, SzAccessKey and
 * SzSecretKey. Both go straight to the live Java object over JNI and keep no managed copy. Both
 * share the static _members table, and the public constructor builds a new Java object with its
 * no-argument constructor.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_HKIMAGESERVER_INFO']"
	[global::Android.Runtime.Register ("com/company/NetSDK/NET_HKIMAGESERVER_INFO", DoNotGenerateAcw=true)]
	public class NET_HKIMAGESERVER_INFO : global::Java.Lang.Object, global::Java.IO.ISerializable {

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Field name case must match JNI field for correct binding")]
		[Register ("szAccessKey")]
		public global::System.Collections.Generic.IList<byte>? SzAccessKey {
			// Reads the Java byte[] field on every get. The wrapper takes over the local
			// reference, and a null field returns null.
			get { return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("szAccessKey.[B", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				global::System.IntPtr __08;
				__08 = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("szAccessKey.[B", this, new JniObjectReference (__08));
				} finally {
					// The local array reference is freed in finally even when SetValue throws. The
					// field keeps its own reference to the array.
					JNIEnv.DeleteLocalRef (__08);
				}
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Field name case must match JNI field for correct binding")]
		[Register ("szSecretKey")]
		public global::System.Collections.Generic.IList<byte>? SzSecretKey {
			// Returns the raw bytes with no decoding, handled the same way as SzAccessKey.
			get { return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("szSecretKey.[B", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				global::System.IntPtr __08;
				__08 = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("szSecretKey.[B", this, new JniObjectReference (__08));
				} finally {
					JNIEnv.DeleteLocalRef (__08);
				}
			}
		}

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object of this class, used when the runtime hands one back.
		/// </summary>
		protected NET_HKIMAGESERVER_INFO (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Shared per-type lookup table. The JNI class name here must match the Java class, or
		/// field access fails at runtime.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_HKIMAGESERVER_INFO", typeof (NET_HKIMAGESERVER_INFO));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_HKIMAGESERVER_INFO']/constructor[@name='NET_HKIMAGESERVER_INFO' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NET_HKIMAGESERVER_INFO () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a handle is already set. Otherwise the three calls below create
			// the Java object, bind the handle and finish construction, in that order.
			if (Handle != IntPtr.Zero)
				return;

			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

	}
}
