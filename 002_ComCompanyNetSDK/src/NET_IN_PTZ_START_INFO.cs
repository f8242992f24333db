/*
 * Wraps a Java object with four int fields, nArg1 to nArg4, and a byte array field szCode. The int
 * properties read and write their fields through JNI on each access. The array property returns a
 * wrapper over the Java array on get. On set it turns the list into a Java byte array, stores it
 * in the field, and then frees the temporary local reference. The static _members table serves
 * every member, and the protected constructor wraps an existing Java instance instead of creating
 * one.
 */
using Android.Runtime;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Java.Interop;

namespace Com.Company.NetSDK {
	[global::Android.Runtime.Register ("com/company/NetSDK/NET_IN_PTZ_START_INFO", DoNotGenerateAcw=true)]
	public class NET_IN_PTZ_START_INFO : global::Java.Lang.Object, global::Java.IO.ISerializable {
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[Register (".ctor", "()V", "")]
		public unsafe NET_IN_PTZ_START_INFO ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already present means the Java object exists, so the body returns
			// without creating another.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passing base.GetType() picks the Java class of the actual managed type. The returned
			// local reference goes to SetHandle, and only after that does FinishCreateInstance
			// call the ()V constructor on it.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", base.GetType (), null);
			base.SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_IN_PTZ_START_INFO']/field[@name='nArg1']"
		[Register ("nArg1")]
		public int NArg1 {
			get {
				return _members.InstanceFields.GetInt32Value ("nArg1.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nArg1.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_IN_PTZ_START_INFO']/field[@name='nArg2']"
		[Register ("nArg2")]
		public int NArg2 {
			get {
				return _members.InstanceFields.GetInt32Value ("nArg2.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nArg2.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_IN_PTZ_START_INFO']/field[@name='nArg3']"
		[Register ("nArg3")]
		public int NArg3 {
			get {
				return _members.InstanceFields.GetInt32Value ("nArg3.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nArg3.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_IN_PTZ_START_INFO']/field[@name='nArg4']"
		[Register ("nArg4")]
		public int NArg4 {
			get {
				return _members.InstanceFields.GetInt32Value ("nArg4.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nArg4.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_IN_PTZ_START_INFO']/field[@name='szCode']"
		[Register ("szCode")]
		public unsafe global::System.Collections.Generic.IList<byte> SzCode {
			get {
				// [B is the JNI signature of a Java byte[].
				const string __id = "szCode.[B";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// TransferLocalRef hands the local reference from GetObjectValue to the wrapper,
				// so it is released there and does not stay in the local reference table.
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "szCode.[B";
				// The local reference is needed only for SetValue. The finally block deletes it
				// even if SetValue throws, so repeated sets don't fill the local reference table.
				// After that, the field alone keeps the array reachable.
				IntPtr native_value = JavaArray<byte>.ToLocalJniHandle (value);	try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_IN_PTZ_START_INFO", typeof (NET_IN_PTZ_START_INFO));

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected NET_IN_PTZ_START_INFO (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
