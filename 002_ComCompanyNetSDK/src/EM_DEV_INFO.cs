/*
 * Mirrors a Java class of five int codes and binds it as a JNI peer. The values are
 * SdkDvrDisconnect -1, SdkDvrSerialReturn 1, NetDevAutoregisterReturn 2, NetDevNotifyIpReturn 3
 * and NetDevAutoregisterPrimaryBackup 4. No constant is 0, so a zero value matches none of these
 * names. As in the other classes here, every peer member reads the static _members.
 */
using Com.Company.NetSDK;
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_DEV_INFO']"
	[global::Android.Runtime.Register ("com/company/NetSDK/EM_DEV_INFO", DoNotGenerateAcw=true)]
	public partial class EM_DEV_INFO : global::Java.Lang.Object, global::Java.IO.ISerializable {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_DEV_INFO']/field[@name='NET_DEV_AUTOREGISTER_PRIMARY_BACKUP']"
		[Register ("NET_DEV_AUTOREGISTER_PRIMARY_BACKUP")]
		public const int NetDevAutoregisterPrimaryBackup = (int) 4;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_DEV_INFO']/field[@name='NET_DEV_AUTOREGISTER_RETURN']"
		[Register ("NET_DEV_AUTOREGISTER_RETURN")]
		public const int NetDevAutoregisterReturn = (int) 2;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_DEV_INFO']/field[@name='NET_DEV_NOTIFY_IP_RETURN']"
		[Register ("NET_DEV_NOTIFY_IP_RETURN")]
		public const int NetDevNotifyIpReturn = (int) 3;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_DEV_INFO']/field[@name='SDK_DVR_DISCONNECT']"
		[Register ("SDK_DVR_DISCONNECT")]
		public const int SdkDvrDisconnect = (int) -1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_DEV_INFO']/field[@name='SDK_DVR_SERIAL_RETURN']"
		[Register ("SDK_DVR_SERIAL_RETURN")]
		public const int SdkDvrSerialReturn = (int) 1;

		/// <summary>
		/// Static, so callers can get the Java class handle without creating an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; the transfer mode decides whether this peer takes
		/// ownership of it.
		/// </summary>
		protected EM_DEV_INFO (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_DEV_INFO']/constructor[@name='EM_DEV_INFO' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe EM_DEV_INFO () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Guard against binding a second Java object when the handle is already set.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// Ownership of the new local reference passes to this peer, which holds it before the
			// Java constructor runs in FinishCreateInstance.
			this.SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		/// <summary>
		/// Uses the same JNI class name as the Register attribute on the class, so the peer
		/// plumbing and the registration refer to one Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/EM_DEV_INFO", typeof (EM_DEV_INFO));
	}
}
