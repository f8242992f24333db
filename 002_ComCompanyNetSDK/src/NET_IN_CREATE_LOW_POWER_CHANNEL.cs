/*
 * Wraps a Java object of the same-named class that holds a callback object and a 64-bit value,
 * both read and written through JNI. The callback property accepts any object implementing
 * ICB_fSubBizDisConnectCallBack and stores its Java reference in the field. DwUserData is a plain
 * Java long. The static _members table resolves both fields, and the public constructor creates
 * the Java object before they can be used.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Company.NetSDK
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_IN_CREATE_LOW_POWER_CHANNEL']"
	[global::Android.Runtime.Register("com/company/NetSDK/NET_IN_CREATE_LOW_POWER_CHANNEL", DoNotGenerateAcw = true)]
	public class NET_IN_CREATE_LOW_POWER_CHANNEL : global::Java.Lang.Object, global::Java.IO.ISerializable
	{
		[global::Android.Runtime.Register("cbDisConnectCallBack")]
		public unsafe global::Com.Company.NetSDK.ICB_fSubBizDisConnectCallBack CbDisConnectCallBack {
			get {
				const string __id = "cbDisConnectCallBack.Lcom/company/NetSDK/CB_fSubBizDisConnectCallBack;";
				// The getter wraps the field's Java object as the interface type, and
				// TransferLocalRef gives the wrapper the local reference; ! does not check for
				// null.
				return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.ICB_fSubBizDisConnectCallBack> (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				const string __id = "cbDisConnectCallBack.Lcom/company/NetSDK/CB_fSubBizDisConnectCallBack;";
				// The value's Java reference is stored in the field, and the temporary local
				// reference is released in finally whether or not SetValue succeeds.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// In "dwUserData.J", J is the JNI code for a Java long, so the full signed 64-bit range of
		/// a C# long passes through unchanged in both directions.
		/// </summary>
		[global::Android.Runtime.Register("dwUserData")]
		public long DwUserData {
			get {
				return _members.InstanceFields.GetInt64Value ("dwUserData.J", this);
			}
			set {
				_members.InstanceFields.SetValue ("dwUserData.J", this, value);
			}
		}

		/// <summary>
		/// This is the JNI class handle of the bound Java class, also returned by ThresholdClass.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Android.Runtime.JNIEnv.ToLocalJniHandle(JNIObjectReference): Types preserved with [Register]")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode", Justification = "Android.Runtime.JNIEnv.ToLocalJniHandle(JNIObjectReference): Types preserved with [Register]")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime calls this constructor to wrap an existing Java instance; transfer says
		/// whether the reference now belongs to this wrapper.
		/// </summary>
		protected NET_IN_CREATE_LOW_POWER_CHANNEL (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_IN_CREATE_LOW_POWER_CHANNEL']/constructor[@name='NET_IN_CREATE_LOW_POWER_CHANNEL' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NET_IN_CREATE_LOW_POWER_CHANNEL () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already bound, the constructor does not create another.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The Java object is allocated, bound to this wrapper with ownership of the local
				// reference, and only then initialised by its ()V constructor.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// This static per-type table is shared by all instances for resolving fields and the
		/// class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_IN_CREATE_LOW_POWER_CHANNEL", typeof (NET_IN_CREATE_LOW_POWER_CHANNEL));
	}
}
