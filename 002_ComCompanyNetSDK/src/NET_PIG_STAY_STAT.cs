/*
 * Binds a serializable Java object holding two `NET_TIME` object fields, `stuEnterTime` and
 * `stuExitTime`. Each getter wraps whichever Java object the field currently holds. Each setter
 * passes a temporary local reference that is freed after the store. Field IDs come from the static
 * `_members` cache, and nothing is kept on the managed side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_PIG_STAY_STAT']"
	[global::Android.Runtime.Register ("com/company/NetSDK/NET_PIG_STAY_STAT", DoNotGenerateAcw=true)]
	public class NET_PIG_STAY_STAT : global::Java.Lang.Object, global::Java.IO.ISerializable {
		/// <summary>
		/// Lookup cache keyed by this Java class path; the object field descriptors below depend on
		/// it resolving the right class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_PIG_STAY_STAT", typeof (NET_PIG_STAY_STAT));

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
		protected NET_PIG_STAY_STAT (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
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

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_PIG_STAY_STAT']/constructor[@name='NET_PIG_STAY_STAT' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NET_PIG_STAY_STAT () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already attached, so the runtime's peer
			// construction does not create a duplicate.
			if (Handle != IntPtr.Zero)
				return;

			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_PIG_STAY_STAT']/field[@name='stuEnterTime']"
		[Register ("stuEnterTime")]
		public global::Com.Company.NetSDK.NET_TIME StuEnterTime {
			get {
				// The descriptor `Lcom/company/NetSDK/NET_TIME;` is the JNI form of the field's
				// object type. The local reference read here is handed to the wrapper through
				// `TransferLocalRef`.
				return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.NET_TIME> (_members.InstanceFields.GetObjectValue ("stuEnterTime.Lcom/company/NetSDK/NET_TIME;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Creates a local JNI reference for the `NET_TIME` value; the Java field keeps its
				// own reference once set.
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("stuEnterTime.Lcom/company/NetSDK/NET_TIME;", this, new JniObjectReference (__v));
				} finally {
				// Deleting the temporary reference in `finally` keeps the local reference table
				// from growing across repeated sets.
				JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_PIG_STAY_STAT']/field[@name='stuExitTime']"
		[Register ("stuExitTime")]
		public global::Com.Company.NetSDK.NET_TIME StuExitTime {
			get {
				// Reads the exit time field in the same way as the enter time. The two fields are
				// independent, and no ordering between them is checked.
				return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.NET_TIME> (_members.InstanceFields.GetObjectValue ("stuExitTime.Lcom/company/NetSDK/NET_TIME;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("stuExitTime.Lcom/company/NetSDK/NET_TIME;", this, new JniObjectReference (__v));
				} finally {
				// Frees the temporary reference whether or not the store succeeded.
				JNIEnv.DeleteLocalRef (__v);
				}
			}
		}
	}
}
