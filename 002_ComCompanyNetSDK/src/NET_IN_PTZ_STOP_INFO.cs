/*
 * Wraps a Java object with int fields nArg1 through nArg4 and a byte array field szCode. Each int
 * property reads or writes its Java field through JNI on every access. szCode is exchanged as a
 * list: the getter wraps the Java array, and the setter builds a Java byte array from the list,
 * assigns it, and releases the temporary reference. The static _members table serves every member,
 * and the protected constructor wraps a Java instance that already exists.
 */
using Android.Runtime;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Java.Interop;

namespace Com.Company.NetSDK {
	[global::Android.Runtime.Register ("com/company/NetSDK/NET_IN_PTZ_STOP_INFO", DoNotGenerateAcw=true)]
	public class NET_IN_PTZ_STOP_INFO : global::Java.Lang.Object, global::Java.IO.ISerializable {
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[Register (".ctor", "()V", "")]
		public unsafe NET_IN_PTZ_STOP_INFO ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already attached, the constructor stops here rather than create
			// a second one.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Using base.GetType() means a managed subclass gets its own Java class. The local
			// reference returned here is taken over by SetHandle before FinishCreateInstance
			// invokes the Java ()V constructor.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", base.GetType (), null);
			base.SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_IN_PTZ_STOP_INFO']/field[@name='nArg1']"
		[Register ("nArg1")]
		public int NArg1 {
			get {
				return _members.InstanceFields.GetInt32Value ("nArg1.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nArg1.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_IN_PTZ_STOP_INFO']/field[@name='nArg2']"
		[Register ("nArg2")]
		public int NArg2 {
			get {
				return _members.InstanceFields.GetInt32Value ("nArg2.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nArg2.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_IN_PTZ_STOP_INFO']/field[@name='nArg3']"
		[Register ("nArg3")]
		public int NArg3 {
			get {
				return _members.InstanceFields.GetInt32Value ("nArg3.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nArg3.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_IN_PTZ_STOP_INFO']/field[@name='nArg4']"
		[Register ("nArg4")]
		public int NArg4 {
			get {
				return _members.InstanceFields.GetInt32Value ("nArg4.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nArg4.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_IN_PTZ_STOP_INFO']/field[@name='szCode']"
		[Register ("szCode")]
		public unsafe global::System.Collections.Generic.IList<byte> SzCode {
			get {
				// The field key combines the name szCode with the JNI signature [B for a byte
				// array.
				const string __id = "szCode.[B";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// TransferLocalRef gives the wrapper ownership of the local reference from
				// GetObjectValue, so it is released there.
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "szCode.[B";
				// The finally block deletes the local reference whether or not SetValue succeeds,
				// so many sets in a row don't exhaust the local reference table. The field then
				// keeps the array alive on the Java side.
				IntPtr native_value = JavaArray<byte>.ToLocalJniHandle (value);	try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_IN_PTZ_STOP_INFO", typeof (NET_IN_PTZ_STOP_INFO));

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

		protected NET_IN_PTZ_STOP_INFO (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
