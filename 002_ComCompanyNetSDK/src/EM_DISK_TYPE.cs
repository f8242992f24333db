/*
 * Mirrors a Java class of five int disk-type codes and binds it as a JNI peer: ReadWrite 0,
 * ReadOnly 1, Backup 2, Redundant 3 and Snapshot 4. Here 0 is a named type rather than an Unknown
 * code, so a zero value maps to SdkDiskReadWrite. Peer members and the two-step construction work
 * through the static _members.
 */
using Com.Company.NetSDK;
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_DISK_TYPE']"
	[global::Android.Runtime.Register ("com/company/NetSDK/EM_DISK_TYPE", DoNotGenerateAcw=true)]
	public partial class EM_DISK_TYPE : global::Java.Lang.Object, global::Java.IO.ISerializable {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_DISK_TYPE']/field[@name='SDK_DISK_BACKUP']"
		[Register ("SDK_DISK_BACKUP")]
		public const int SdkDiskBackup = (int) 2;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_DISK_TYPE']/field[@name='SDK_DISK_READ_ONLY']"
		[Register ("SDK_DISK_READ_ONLY")]
		public const int SdkDiskReadOnly = (int) 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_DISK_TYPE']/field[@name='SDK_DISK_READ_WRITE']"
		[Register ("SDK_DISK_READ_WRITE")]
		public const int SdkDiskReadWrite = (int) 0;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_DISK_TYPE']/field[@name='SDK_DISK_REDUNDANT']"
		[Register ("SDK_DISK_REDUNDANT")]
		public const int SdkDiskRedundant = (int) 3;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_DISK_TYPE']/field[@name='SDK_DISK_SNAPSHOT']"
		[Register ("SDK_DISK_SNAPSHOT")]
		public const int SdkDiskSnapshot = (int) 4;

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
		/// Wraps an existing Java object; whether this peer owns the reference depends on transfer.
		/// </summary>
		protected EM_DISK_TYPE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_DISK_TYPE']/constructor[@name='EM_DISK_TYPE' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe EM_DISK_TYPE () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An existing handle means the Java object is already bound, so nothing more is
			// created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// The peer takes the new local reference before the Java constructor runs.
			this.SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		/// <summary>
		/// Shared by every member and instance of this type, and set up only once.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/EM_DISK_TYPE", typeof (EM_DISK_TYPE));
	}
}
