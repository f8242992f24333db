/*
 * Gives C# access to a single Java byte-array field named flag through JNI. The getter wraps the
 * array in a list, and the setter converts the list into a Java array, stores it, and then
 * releases its temporary reference. The field is looked up through the shared static _members
 * table, and the Java object must already exist.
 */
using Com.Company.NetSDK;
using System;
using Android.Runtime;
using Java.Interop;
using System.Collections.Generic;

namespace Com.Company.NetSDK
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_RECORD_STATUS']"
	[global::Android.Runtime.Register ("com/company/NetSDK/NET_RECORD_STATUS", DoNotGenerateAcw=true)]
	public class NET_RECORD_STATUS : global::Java.Lang.Object, global::Java.IO.ISerializable {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_RECORD_STATUS']/field[@name='flag']"
		[Register ("flag")]
		public global::System.Collections.Generic.IList<byte> Flag {
			get {
				// Reads the Java field fresh on every access; "[B" is the JNI signature for
				// byte[].
				global::Java.Interop.JniObjectReference __rm = _members.InstanceFields.GetObjectValue ("flag.[B", this);
				// The returned list takes ownership of the local reference from the field read.
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Converts the list into a local reference to a Java byte array before the field
				// is assigned.
				IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					// A null list stores a null Java reference; otherwise the array just
					// referenced is stored.
					if (((object) value) != null)
						_members.InstanceFields.SetValue ("flag.[B", this, new JniObjectReference (native_value));
					else
						_members.InstanceFields.SetValue ("flag.[B", this, new JniObjectReference (IntPtr.Zero));
				} finally {
					// Releases the temporary reference even if the set throws; the field keeps its
					// own reference to the array.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Java class handle taken from the shared member table.
		/// </summary>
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

		protected NET_RECORD_STATUS (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_RECORD_STATUS", typeof (NET_RECORD_STATUS));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_RECORD_STATUS']/constructor[@name='NET_RECORD_STATUS' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060", Justification = "ACWs preserve the original managed constructor format.")]
		public unsafe NET_RECORD_STATUS () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An already attached Java peer ends the constructor, so no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// The handle must be attached before FinishCreateInstance runs the Java constructor on
			// it.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
	}
}
