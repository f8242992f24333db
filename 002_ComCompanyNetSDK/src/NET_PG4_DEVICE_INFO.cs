/*
 * Wraps a serializable Java object and exposes its fields as .NET properties. All reads and writes
 * go through one static `_members` cache, which resolves each field by name plus JNI type
 * descriptor. Instances come from two paths. The public constructor creates a new Java object,
 * while the protected handle constructor lets the runtime wrap one that already exists. Nothing is
 * stored on the managed side, so every get or set is a live JNI field access. The two nested
 * properties hand back `NET_PG4_NET_INFO` and `NET_PG4_SVC_INFO` wrappers around the Java objects
 * held in those fields.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_PG4_DEVICE_INFO']"
	[global::Android.Runtime.Register ("com/company/NetSDK/NET_PG4_DEVICE_INFO", DoNotGenerateAcw=true)]
	public class NET_PG4_DEVICE_INFO : global::Java.Lang.Object, global::Java.IO.ISerializable {
		/// <summary>
		/// Per-type JNI metadata keyed by the Java class path and the managed type. It is created
		/// once per type and looks up and caches field and constructor IDs for every property and
		/// constructor below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_PG4_DEVICE_INFO", typeof (NET_PG4_DEVICE_INFO));

		/// <summary>
		/// Raw JNI class reference taken from the shared metadata, for code in this assembly that
		/// needs the Java class itself.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this type's own `_members` makes the `Java.Lang.Object` base resolve members
		/// against this Java class rather than a base class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java instance; `transfer` states whether the
		/// wrapper takes over the passed reference or leaves it with the caller.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026", Justification = "Base Invoker constructors are preserved as there is a DynamicDependency on their .ctors")]
		protected NET_PG4_DEVICE_INFO (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Together with `ThresholdType`, tells the base class which Java class and managed type
		/// this binding covers, so it can tell when it is dealing with a subclass.
		/// </summary>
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

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_PG4_DEVICE_INFO']/constructor[@name='NET_PG4_DEVICE_INFO' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NET_PG4_DEVICE_INFO () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call may already have attached a Java object, as can happen when the
			// runtime constructs the peer; in that case no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// Passing `GetType()` rather than this class means a managed subclass gets a Java
			// object of its own matching type; `"()V"` selects the no-argument Java constructor.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// `TransferLocalRef` lets the wrapper take ownership of the local reference returned
			// above, so it is not deleted separately here.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the object just attached; it must follow `SetHandle`
			// because it operates on `this`.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_PG4_DEVICE_INFO']/field[@name='bInit']"
		[Register ("bInit")]
		public int BInit {
			// `"bInit.I"` is the field name followed by its JNI descriptor, where `I` is a 32-bit
			// Java int; the descriptor must match the Java declaration exactly.
			get {
				return _members.InstanceFields.GetInt32Value ("bInit.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("bInit.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_PG4_DEVICE_INFO']/field[@name='stIPv4']"
		[Register ("stIPv4")]
		public global::Com.Company.NetSDK.NET_PG4_NET_INFO StIPv4 {
			get {
				// `GetObjectValue` yields a local reference, and `GetObject` with
				// `TransferLocalRef` wraps it and takes that reference over, so each read returns
				// a wrapper for whatever object the Java field holds at that moment.
				return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.NET_PG4_NET_INFO> (_members.InstanceFields.GetObjectValue ("stIPv4.Lcom/company/NetSDK/NET_PG4_NET_INFO;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// A temporary local JNI reference to the value is needed to store it. The Java
				// field keeps its own reference, so this one can be dropped afterwards.
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("stIPv4.Lcom/company/NetSDK/NET_PG4_NET_INFO;", this, new JniObjectReference (__v));
				} finally {
				// Deleting in `finally` releases the local reference even when `SetValue` throws,
				// so repeated sets do not fill the JNI local reference table.
				JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_PG4_DEVICE_INFO']/field[@name='stSvc']"
		[Register ("stSvc")]
		public global::Com.Company.NetSDK.NET_PG4_SVC_INFO StSvc {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.NET_PG4_SVC_INFO> (_members.InstanceFields.GetObjectValue ("stSvc.Lcom/company/NetSDK/NET_PG4_SVC_INFO;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("stSvc.Lcom/company/NetSDK/NET_PG4_SVC_INFO;", this, new JniObjectReference (__v));
				} finally {
				JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_PG4_DEVICE_INFO']/field[@name='szDevClass']"
		[Register ("szDevClass")]
		public IList<byte> SzDevClass {
			get {
				// The descriptor `[B` means a Java `byte[]`. The Java array is wrapped as an
				// `IList<byte>`, and any text or layout meaning of these bytes is left to the
				// caller.
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("szDevClass.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The list is turned into a Java byte array reference before it is stored in the
				// field.
				var __v = JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("szDevClass.[B", this, new JniObjectReference (__v));
				} finally {
				JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_PG4_DEVICE_INFO']/field[@name='szMachineName']"
		[Register ("szMachineName")]
		public IList<byte> SzMachineName {
			get {
				// Same field access as the other byte-array properties; only the field name in the
				// descriptor string differs.
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("szMachineName.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("szMachineName.[B", this, new JniObjectReference (__v));
				} finally {
				JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_PG4_DEVICE_INFO']/field[@name='szSN']"
		[Register ("szSN")]
		public IList<byte> SzSN {
			get {
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("szSN.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("szSN.[B", this, new JniObjectReference (__v));
				} finally {
				JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_PG4_DEVICE_INFO']/field[@name='szSubClass']"
		[Register ("szSubClass")]
		public IList<byte> SzSubClass {
			get {
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("szSubClass.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("szSubClass.[B", this, new JniObjectReference (__v));
				} finally {
				JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_PG4_DEVICE_INFO']/field[@name='szType']"
		[Register ("szType")]
		public IList<byte> SzType {
			get {
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("szType.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("szType.[B", this, new JniObjectReference (__v));
				} finally {
				JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_PG4_DEVICE_INFO']/field[@name='szVendor']"
		[Register ("szVendor")]
		public IList<byte> SzVendor {
			get {
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("szVendor.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("szVendor.[B", this, new JniObjectReference (__v));
				} finally {
				// The local array reference is released here just as in the object setters,
				// whether or not the store succeeded.
				JNIEnv.DeleteLocalRef (__v);
				}
			}
		}
	}
}
