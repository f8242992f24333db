using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK {
	/// <summary>
	/// <para> Available cloud upgrade state</para>
	/// <para>/** 云升级状态 */</para>
	/// </summary>
	/// <java-name>
	/// com/company/NetSDK/EM_CLOUD_UPGRADER_STATE
	/// </java-name>
	[global::Android.Runtime.Register ("com/company/NetSDK/EM_CLOUD_UPGRADER_STATE", DoNotGenerateAcw=true)]
	public class EM_CLOUD_UPGRADER_STATE : global::Java.Lang.Object, global::Java.IO.ISerializable {

		/// <summary>
		/// Upgrade states run 0 to 8. Failure outcomes sit at 4 (download failed), 6 (invalid) and
		/// 7 (failed), with Upgrading (5) between them and Succeeded (8) after them. A range test
		/// such as value &gt;= 4 therefore mixes failure with progress and success. In-progress
		/// states are 2, 3 and 5, so compare each code individually.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Base-class member lookups resolve against this Java class through these members.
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
			// Managed counterpart of ThresholdClass. It must stay this class's own type.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. transfer decides ownership of the reference.
		/// </summary>
		protected EM_CLOUD_UPGRADER_STATE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The JNI name must match the Java class exactly. A mismatch only shows at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/EM_CLOUD_UPGRADER_STATE", typeof (EM_CLOUD_UPGRADER_STATE));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_CLOUD_UPGRADER_STATE']/constructor[@name='EM_CLOUD_UPGRADER_STATE' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe EM_CLOUD_UPGRADER_STATE () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skip creation when the runtime is attaching this peer to an existing Java object.
			// Otherwise a second Java object would be made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [0];
				JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), __args);
				// The local reference from StartCreateInstance becomes owned by this object here.
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				// This must come after SetHandle, because it completes construction on the handle
				// just stored.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, __args);
			} finally {
			}
		}
		// The following are fields from: com.company.NetSDK.EM_CLOUD_UPGRADER_STATE

		/// <summary>
		/// <para> Unknown</para>
		/// <para>/** 未知 */</para>
		/// </summary>
		/// <java-name>
		/// EM_CLOUD_UPGRADER_STATE_UNKNOWN
		/// </java-name>
		[Register ("EM_CLOUD_UPGRADER_STATE_UNKNOWN")]
		public const int EmCloudUpgraderStateUnknown = 0;
		/// <summary>
		/// <para> No need to upgrade</para>
		/// <para>/** 无升级 */</para>
		/// </summary>
		/// <java-name>
		/// EM_CLOUD_UPGRADER_STATE_NOUPGRADE
		/// </java-name>
		[Register ("EM_CLOUD_UPGRADER_STATE_NOUPGRADE")]
		public const int EmCloudUpgraderStateNoupgrade = 1;
		/// <summary>
		/// <para> Preparing</para>
		/// <para>/** 准备中 */</para>
		/// </summary>
		/// <java-name>
		/// EM_CLOUD_UPGRADER_STATE_PREPARING
		/// </java-name>
		[Register ("EM_CLOUD_UPGRADER_STATE_PREPARING")]
		public const int EmCloudUpgraderStatePreparing = 2;
		/// <summary>
		/// <para> Download</para>
		/// <para>/** 下载中 */</para>
		/// </summary>
		/// <java-name>
		/// EM_CLOUD_UPGRADER_STATE_DOWNLOADING
		/// </java-name>
		[Register ("EM_CLOUD_UPGRADER_STATE_DOWNLOADING")]
		public const int EmCloudUpgraderStateDownloading = 3;
		/// <summary>
		/// <para> Download failure</para>
		/// <para>/** 下载失败 */</para>
		/// </summary>
		/// <java-name>
		/// EM_CLOUD_UPGRADER_STATE_DOWNLOADFAILED
		/// </java-name>
		[Register ("EM_CLOUD_UPGRADER_STATE_DOWNLOADFAILED")]
		public const int EmCloudUpgraderStateDownloadfailed = 4;
		/// <summary>
		/// <para> upgrading</para>
		/// <para>/** 升级中 */</para>
		/// </summary>
		/// <java-name>
		/// EM_CLOUD_UPGRADER_STATE_UPGRADING
		/// </java-name>
		[Register ("EM_CLOUD_UPGRADER_STATE_UPGRADING")]
		public const int EmCloudUpgraderStateUpgrading = 5;
		/// <summary>
		/// <para> Invalidation</para>
		/// <para>/** 无效 */</para>
		/// </summary>
		/// <java-name>
		/// EM_CLOUD_UPGRADER_STATE_INVALID
		/// </java-name>
		[Register ("EM_CLOUD_UPGRADER_STATE_INVALID")]
		public const int EmCloudUpgraderStateInvalid = 6;
		/// <summary>
		/// <para> fail</para>
		/// <para>/** 失败 */</para>
		/// </summary>
		/// <java-name>
		/// EM_CLOUD_UPGRADER_STATE_FAILED
		/// </java-name>
		[Register ("EM_CLOUD_UPGRADER_STATE_FAILED")]
		public const int EmCloudUpgraderStateFailed = 7;
		/// <summary>
		/// <para> success</para>
		/// <para>/** 成功 */</para>
		/// </summary>
		/// <java-name>
		/// EM_CLOUD_UPGRADER_STATE_SUCCEEDED
		/// </java-name>
		[Register ("EM_CLOUD_UPGRADER_STATE_SUCCEEDED")]
		public const int EmCloudUpgraderStateSucceeded = 8;
	}
}
