/*
 * Exposes the fields of a Java class to C# as properties and reads and writes them through JNI.
 * Every member shares the static peer-member table `_members`, which looks up Java fields and
 * constructors by name plus JNI type signature. Object-valued fields are wrapped as managed peers
 * when read, and are passed in as temporary local references when written. The parameterless
 * constructor creates the backing Java object only when no handle is bound yet.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Company.NetSDK {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_SLEEPING_CONTROL_INFO']"
	[global::Android.Runtime.Register ("com/company/NetSDK/NET_CFG_SLEEPING_CONTROL_INFO", DoNotGenerateAcw=true)]
	public class NET_CFG_SLEEPING_CONTROL_INFO : global::Java.Lang.Object, global::Java.IO.ISerializable {


		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_SLEEPING_CONTROL_INFO']/field[@name='bEnable']"
		[Register ("bEnable")]
		public global::System.Boolean BEnable {
			// The `.Z` suffix is the JNI signature for a Java boolean field, so the lookup must
			// match the Java declaration exactly.
			get { return _members.InstanceFields.GetBooleanValue ("bEnable.Z", this); }
			set { _members.InstanceFields.SetValue ("bEnable.Z", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_SLEEPING_CONTROL_INFO']/field[@name='emMode']"
		[Register ("emMode")]
		public int EmMode {
			// The `.I` suffix selects a Java int field; `emMode` is exposed as a raw int with no
			// enum mapping.
			get { return _members.InstanceFields.GetInt32Value ("emMode.I", this); }
			set { _members.InstanceFields.SetValue ("emMode.I", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_SLEEPING_CONTROL_INFO']/field[@name='nAutoHomingTime']"
		[Register ("nAutoHomingTime")]
		public int NAutoHomingTime {
			// The value is passed through unchanged as a Java int, with no unit conversion or
			// range check on this side.
			get { return _members.InstanceFields.GetInt32Value ("nAutoHomingTime.I", this); }
			set { _members.InstanceFields.SetValue ("nAutoHomingTime.I", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_SLEEPING_CONTROL_INFO']/field[@name='stuAutoCtrl']"
		[Register ("stuAutoCtrl")]
		public global::Com.Company.NetSDK.NET_SLEEPING_CONTROL_AUTO_CTRL StuAutoCtrl {
			// `TransferLocalRef` hands the local reference from `GetObjectValue` to the wrapper,
			// which then owns and releases it instead of leaking one reference per read.
			get { return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.NET_SLEEPING_CONTROL_AUTO_CTRL> (_members.InstanceFields.GetObjectValue ("stuAutoCtrl.Lcom/company/NetSDK/NET_SLEEPING_CONTROL_AUTO_CTRL;", this).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef); }
			set {
				// The setter makes its own local reference to the value's Java object for the
				// duration of the JNI call.
				global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("stuAutoCtrl.Lcom/company/NetSDK/NET_SLEEPING_CONTROL_AUTO_CTRL;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					// Deleting in `finally` frees the local reference even if `SetValue` throws;
					// the Java field keeps its own reference to the object.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_SLEEPING_CONTROL_INFO']/field[@name='stuTimingWakeUp']"
		[Register ("stuTimingWakeUp")]
		public global::Com.Company.NetSDK.NET_SLEEPING_CONTROL_TIME_WAKEUP StuTimingWakeUp {
			// Reads the same way as `StuAutoCtrl`, differing only in field name and class
			// signature.
			get { return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.NET_SLEEPING_CONTROL_TIME_WAKEUP> (_members.InstanceFields.GetObjectValue ("stuTimingWakeUp.Lcom/company/NetSDK/NET_SLEEPING_CONTROL_TIME_WAKEUP;", this).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef); }
			set {
				global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("stuTimingWakeUp.Lcom/company/NetSDK/NET_SLEEPING_CONTROL_TIME_WAKEUP;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Gives internal callers the JNI class handle, the same one that `ThresholdClass` returns.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the base `Java.Lang.Object` the shared table, so inherited members resolve
			// against this Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Like `ThresholdType`, this tells the base type which Java class and managed type
			// this wrapper stands for.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; `transfer` states whether this wrapper takes ownership
		/// of `javaReference`.
		/// </summary>
		protected NET_CFG_SLEEPING_CONTROL_INFO (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// This is created once per type, and it caches the field and method IDs that all the
		/// properties and the constructor use.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("com/company/NetSDK/NET_CFG_SLEEPING_CONTROL_INFO", typeof (NET_CFG_SLEEPING_CONTROL_INFO));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_SLEEPING_CONTROL_INFO']/constructor[@name='NET_CFG_SLEEPING_CONTROL_INFO' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NET_CFG_SLEEPING_CONTROL_INFO () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle can already be set when the object was activated from Java, so no second
			// Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			// The steps run in order: create through the no-argument `()V` constructor, bind the
			// handle to this wrapper, then let `FinishCreateInstance` complete the constructor
			// call on the bound object.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

	}
}

#pragma warning restore 1591
