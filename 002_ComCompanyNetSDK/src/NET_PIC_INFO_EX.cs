/*
 * Binds a serializable Java object with three int fields and two byte-array fields. Ints are read
 * and written directly as Java `int` values, while byte arrays pass through temporary JNI local
 * references that are always released. Field IDs come from the static `_members` cache. Instances
 * are either newly created by the default constructor or wrapped from an existing handle by the
 * protected constructor.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_PIC_INFO_EX']"
	[global::Android.Runtime.Register ("com/company/NetSDK/NET_PIC_INFO_EX", DoNotGenerateAcw=true)]
	public class NET_PIC_INFO_EX : global::Java.Lang.Object, global::Java.IO.ISerializable {
		/// <summary>
		/// Per-type JNI metadata for this class, built once and shared by all properties and both
		/// constructors.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_PIC_INFO_EX", typeof (NET_PIC_INFO_EX));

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
		protected NET_PIC_INFO_EX (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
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

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_PIC_INFO_EX']/constructor[@name='NET_PIC_INFO_EX' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NET_PIC_INFO_EX () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Guards against creating a second Java object when the base constructor has already
			// attached one.
			if (Handle != IntPtr.Zero)
				return;

			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_PIC_INFO_EX']/field[@name='byReserverd']"
		[Register ("byReserverd")]
		public IList<byte> ByReserverd {
			get {
				// The field name `byReserverd` must be kept exactly as spelled, because the lookup
				// string has to match the Java field name.
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("byReserverd.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Turns the given list into a Java byte array reference so it can be stored in the
				// field.
				var __v = JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("byReserverd.[B", this, new JniObjectReference (__v));
				} finally {
				JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_PIC_INFO_EX']/field[@name='nHeight']"
		[Register ("nHeight")]
		public int NHeight {
			get {
				// Reads the Java int `nHeight` directly. No relation between this field and
				// `nWidth` or `nLength` is checked here.
				return _members.InstanceFields.GetInt32Value ("nHeight.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nHeight.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_PIC_INFO_EX']/field[@name='nLength']"
		[Register ("nLength")]
		public int NLength {
			get {
				// `nLength` is a separate Java field. Nothing in this wrapper keeps it consistent
				// with the length of either byte array.
				return _members.InstanceFields.GetInt32Value ("nLength.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nLength.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_PIC_INFO_EX']/field[@name='nWidth']"
		[Register ("nWidth")]
		public int NWidth {
			get {
				return _members.InstanceFields.GetInt32Value ("nWidth.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nWidth.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_PIC_INFO_EX']/field[@name='szFilePath']"
		[Register ("szFilePath")]
		public IList<byte> SzFilePath {
			get {
				// Wraps the Java `byte[]` in `szFilePath` as a list. The bytes are returned as-is,
				// without conversion to a .NET string.
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("szFilePath.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("szFilePath.[B", this, new JniObjectReference (__v));
				} finally {
				// Released in `finally`, so a failed store still frees the temporary reference.
				JNIEnv.DeleteLocalRef (__v);
				}
			}
		}
	}
}
