using System;
using Android.Runtime;

namespace Com.Company.NetSDK
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.company.NetSDK']/class[@name='FIND_RECORD_ACCESSCTLCARDREC_ORDER']"
	[global::Android.Runtime.Register ("com/company/NetSDK/FIND_RECORD_ACCESSCTLCARDREC_ORDER", DoNotGenerateAcw=true)]
	public class FIND_RECORD_ACCESSCTLCARDREC_ORDER : global::Java.Lang.Object, global::Java.IO.ISerializable {
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='FIND_RECORD_ACCESSCTLCARDREC_ORDER']/field[@name='emField']"
		[Register ("emField")]
		public  int EmField {
			get {
				return _members.InstanceFields.GetInt32Value ("emField.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("emField.I", this, value);
			}
		}
		
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='FIND_RECORD_ACCESSCTLCARDREC_ORDER']/field[@name='emOrderType']"
		[Register ("emOrderType")]
		public  int EmOrderType {
			get {
				return _members.InstanceFields.GetInt32Value ("emOrderType.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("emOrderType.I", this, value);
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
		protected FIND_RECORD_ACCESSCTLCARDREC_ORDER (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='FIND_RECORD_ACCESSCTLCARDREC_ORDER']/constructor[@name='FIND_RECORD_ACCESSCTLCARDREC_ORDER' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe FIND_RECORD_ACCESSCTLCARDREC_ORDER () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/company/NetSDK/FIND_RECORD_ACCESSCTLCARDREC_ORDER", typeof (FIND_RECORD_ACCESSCTLCARDREC_ORDER));
	}
}
