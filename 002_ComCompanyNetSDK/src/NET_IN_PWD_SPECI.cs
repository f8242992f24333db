/*
 * Wraps a Java object with a single byte array field, szMac, which managed code sees as a list of
 * bytes. The getter reads the field through JNI and wraps the Java array. The setter builds a Java
 * byte array from the list, stores it in the field, and frees the temporary local reference in a
 * finally block. The static _members table supplies the class and field lookups for every member.
 */
using Android.Runtime;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Java.Interop;

namespace Com.Company.NetSDK {
	[global::Android.Runtime.Register ("com/company/NetSDK/NET_IN_PWD_SPECI", DoNotGenerateAcw=true)]
	public class NET_IN_PWD_SPECI : global::Java.Lang.Object, global::Java.IO.ISerializable {
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[Register (".ctor", "()V", "")]
		public unsafe NET_IN_PWD_SPECI ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when the Java object was already attached, so no second instance is
			// made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// base.GetType() selects the Java class of the actual managed type. SetHandle takes
			// over the returned local reference before FinishCreateInstance calls the ()V
			// constructor.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", base.GetType (), null);
			base.SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_IN_PWD_SPECI']/field[@name='szMac']"
		[Register ("szMac")]
		public unsafe global::System.Collections.Generic.IList<byte> SzMac {
			get {
				const string __id = "szMac.[B";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// TransferLocalRef passes ownership of the local reference from GetObjectValue to
				// the wrapper.
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "szMac.[B";
				// The local reference exists only for the SetValue call and is deleted in finally
				// even if SetValue throws.
				IntPtr native_value = JavaArray<byte>.ToLocalJniHandle (value);	try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_IN_PWD_SPECI", typeof (NET_IN_PWD_SPECI));

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType give the base class the Java class and managed type
			// this binding covers, which it uses to tell this type from a managed subclass.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected NET_IN_PWD_SPECI (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
