using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.company.NetSDK']/class[@name='FIND_RECORD_ACCESSCTLPWD_CONDITION']"
	[global::Android.Runtime.Register ("com/company/NetSDK/FIND_RECORD_ACCESSCTLPWD_CONDITION", DoNotGenerateAcw=true)]
	public class FIND_RECORD_ACCESSCTLPWD_CONDITION : global::Java.Lang.Object, global::Java.IO.ISerializable {
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='FIND_RECORD_ACCESSCTLPWD_CONDITION']/field[@name='szUserID']"
		[Register ("szUserID")]
		public  IList<byte> SzUserID {
			get {
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("szUserID.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("szUserID.[B", this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}
		
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>The most derived JniPeerMembers instance for this type, i.e. CLASS.</summary>
		/// <remarks>
		/// <para>This value is similar to <c>IJavaPeerable.JniPeerMembers</c>, but is
		/// static and always represents the <c>JniPeerMembers</c> for the current object's
		/// most-derived object. This value is typically not used, as <c>JniPeerMembers</c>
		/// provides the same functionality and works on instances (and not types).</para>
		/// </remarks>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		protected FIND_RECORD_ACCESSCTLPWD_CONDITION (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='FIND_RECORD_ACCESSCTLPWD_CONDITION']/constructor[@name='FIND_RECORD_ACCESSCTLPWD_CONDITION' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe FIND_RECORD_ACCESSCTLPWD_CONDITION () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/company/NetSDK/FIND_RECORD_ACCESSCTLPWD_CONDITION", typeof (FIND_RECORD_ACCESSCTLPWD_CONDITION));
	}
}
