/*
 * Binds a serializable Java object carrying one int field and three byte-array fields, and is also
 * the type returned by `NET_PG4_DEVICE_INFO.StIPv4`. Field IDs are resolved through the static
 * `_members` cache, and every property reads or writes the Java field directly without keeping a
 * managed copy. A new Java object is made by the public constructor, and an existing one is
 * wrapped by the protected handle constructor.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_PG4_NET_INFO']"
	[global::Android.Runtime.Register ("com/company/NetSDK/NET_PG4_NET_INFO", DoNotGenerateAcw=true)]
	public class NET_PG4_NET_INFO : global::Java.Lang.Object, global::Java.IO.ISerializable {
		/// <summary>
		/// Holds the JNI class and field lookups for this type; each property relies on it, so the
		/// Java class path string must match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_PG4_NET_INFO", typeof (NET_PG4_NET_INFO));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026", Justification = "Base Invoker constructors are preserved as there is a DynamicDependency on their .ctors")]
		protected NET_PG4_NET_INFO (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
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

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_PG4_NET_INFO']/constructor[@name='NET_PG4_NET_INFO' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NET_PG4_NET_INFO () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a handle is already attached, so a peer built by the runtime is
			// not given a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Ownership of the new local reference passes to this wrapper here, before the Java
			// constructor is run by the next call.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_PG4_NET_INFO']/field[@name='nLanType']"
		[Register ("nLanType")]
		public int NLanType {
			get {
				// Reads the Java `int` field `nLanType`; the `.I` suffix is its JNI descriptor, so
				// values fit in a 32-bit signed range.
				return _members.InstanceFields.GetInt32Value ("nLanType.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nLanType.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_PG4_NET_INFO']/field[@name='szGateway']"
		[Register ("szGateway")]
		public IList<byte> SzGateway {
			get {
				// Returns the current Java `byte[]` in `szGateway` wrapped as a list; a new
				// wrapper is produced on every read.
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("szGateway.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Converts the list to a Java byte array reference, which `SetValue` then stores
				// in the field.
				var __v = JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("szGateway.[B", this, new JniObjectReference (__v));
				} finally {
				JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_PG4_NET_INFO']/field[@name='szIpaddr']"
		[Register ("szIpaddr")]
		public IList<byte> SzIpaddr {
			get {
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("szIpaddr.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("szIpaddr.[B", this, new JniObjectReference (__v));
				} finally {
				// Freed in `finally` so the temporary reference never outlives the call, including
				// when the store fails.
				JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_PG4_NET_INFO']/field[@name='szMask']"
		[Register ("szMask")]
		public IList<byte> SzMask {
			get {
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("szMask.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("szMask.[B", this, new JniObjectReference (__v));
				} finally {
				JNIEnv.DeleteLocalRef (__v);
				}
			}
		}
	}
}
