using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK {
	/// <summary>
	/// <para>升级状态 </para>
	/// </summary>
	/// <java-name>
	/// com/company/NetSDK/EM_UPGRADE_STATE
	/// </java-name>
	[global::Android.Runtime.Register ("com/company/NetSDK/EM_UPGRADE_STATE", DoNotGenerateAcw=true)]
	public class EM_UPGRADE_STATE : global::Java.Lang.Object, global::Java.IO.ISerializable {

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2091:'this' argument does not satisfy 'DynamicallyAccessedMemberTypes.PublicConstructors' in call to target method. The return value of the source method does not have matching annotations.", Justification = "We're just forwarding the 'this' instance, trimming doesn't apply")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2091:'this' argument does not satisfy 'DynamicallyAccessedMemberTypes.PublicConstructors' in call to target method. The return value of the source method does not have matching annotations.", Justification = "We're just forwarding the 'this' instance, trimming doesn't apply")]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2091:'this' argument does not satisfy 'DynamicallyAccessedMemberTypes.PublicConstructors' in call to target method. The return value of the source method does not have matching annotations.", Justification = "We're just forwarding the 'this' instance, trimming doesn't apply")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected EM_UPGRADE_STATE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/company/NetSDK/EM_UPGRADE_STATE", typeof (EM_UPGRADE_STATE));



		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_UPGRADE_STATE']/constructor[@name='EM_UPGRADE_STATE' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe EM_UPGRADE_STATE () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// <para>下载中 </para>
		/// </summary>
		/// <java-name>
		/// EM_UPGRADE_STATE_DOWNLOADING
		/// </java-name>
		[Register ("EM_UPGRADE_STATE_DOWNLOADING")]
		public const int EmUpgradeStateDownloading = (int) 4;

		/// <summary>
		/// <para>下载失败 </para>
		/// </summary>
		/// <java-name>
		/// EM_UPGRADE_STATE_DOWNLOAD_FAILED
		/// </java-name>
		[Register ("EM_UPGRADE_STATE_DOWNLOAD_FAILED")]
		public const int EmUpgradeStateDownloadFailed = (int) 5;

		/// <summary>
		/// <para>下载成功 </para>
		/// </summary>
		/// <java-name>
		/// EM_UPGRADE_STATE_DOWNLOAD_SUCCESSED
		/// </java-name>
		[Register ("EM_UPGRADE_STATE_DOWNLOAD_SUCCESSED")]
		public const int EmUpgradeStateDownloadSuccessed = (int) 6;

		/// <summary>
		/// <para>功能接口匹配结果，能力集接口版本号不匹配 </para>
		/// </summary>
		/// <java-name>
		/// EM_UPGRADE_STATE_FEATURE_API_UNMATCH
		/// </java-name>
		[Register ("EM_UPGRADE_STATE_FEATURE_API_UNMATCH")]
		public const int EmUpgradeStateFeatureApiUnmatch = (int) 19;

		/// <summary>
		/// <para>功能接口匹配结果，目标设备编码引擎类型不匹配 </para>
		/// </summary>
		/// <java-name>
		/// EM_UPGRADE_STATE_FEATURE_ENGINE_UNMATCH
		/// </java-name>
		[Register ("EM_UPGRADE_STATE_FEATURE_ENGINE_UNMATCH")]
		public const int EmUpgradeStateFeatureEngineUnmatch = (int) 13;

		/// <summary>
		/// <para>功能接口匹配结果，功能接口配置不匹配 </para>
		/// </summary>
		/// <java-name>
		/// EM_UPGRADE_STATE_FEATURE_FUNC_UNMATCH
		/// </java-name>
		[Register ("EM_UPGRADE_STATE_FEATURE_FUNC_UNMATCH")]
		public const int EmUpgradeStateFeatureFuncUnmatch = (int) 14;

		/// <summary>
		/// <para>功能接口匹配结果，文件分区结构类型不匹配 </para>
		/// </summary>
		/// <java-name>
		/// EM_UPGRADE_STATE_FEATURE_PARTION_UNMATCH
		/// </java-name>
		[Register ("EM_UPGRADE_STATE_FEATURE_PARTION_UNMATCH")]
		public const int EmUpgradeStateFeaturePartionUnmatch = (int) 15;

		/// <summary>
		/// <para>功能接口匹配结果，SDK规范版本号不匹配 </para>
		/// </summary>
		/// <java-name>
		/// EM_UPGRADE_STATE_FEATURE_SDK_UNMATCH
		/// </java-name>
		[Register ("EM_UPGRADE_STATE_FEATURE_SDK_UNMATCH")]
		public const int EmUpgradeStateFeatureSdkUnmatch = (int) 20;

		/// <summary>
		/// <para>升级文件不匹配 </para>
		/// </summary>
		/// <java-name>
		/// EM_UPGRADE_STATE_FILE_UNMATCH
		/// </java-name>
		[Register ("EM_UPGRADE_STATE_FILE_UNMATCH")]
		public const int EmUpgradeStateFileUnmatch = (int) 12;

		/// <summary>
		/// <para>无效 </para>
		/// </summary>
		/// <java-name>
		/// EM_UPGRADE_STATE_INVALID
		/// </java-name>
		[Register ("EM_UPGRADE_STATE_INVALID")]
		public const int EmUpgradeStateInvalid = (int) 2;

		/// <summary>
		/// <para>License接口升级语言错误 </para>
		/// </summary>
		/// <java-name>
		/// EM_UPGRADE_STATE_LICENSE_LANGUAGE_ERROR
		/// </java-name>
		[Register ("EM_UPGRADE_STATE_LICENSE_LANGUAGE_ERROR")]
		public const int EmUpgradeStateLicenseLanguageError = (int) 24;

		/// <summary>
		/// <para>License接口升级语言不匹配 </para>
		/// </summary>
		/// <java-name>
		/// EM_UPGRADE_STATE_LICENSE_LANGUAGE_NOT_MATCH
		/// </java-name>
		[Register ("EM_UPGRADE_STATE_LICENSE_LANGUAGE_NOT_MATCH")]
		public const int EmUpgradeStateLicenseLanguageNotMatch = (int) 25;

		/// <summary>
		/// <para>网络错误 </para>
		/// </summary>
		/// <java-name>
		/// EM_UPGRADE_STATE_NETWORK_ERROR
		/// </java-name>
		[Register ("EM_UPGRADE_STATE_NETWORK_ERROR")]
		public const int EmUpgradeStateNetworkError = (int) 16;

		/// <summary>
		/// <para>远程文件校验失败 </para>
		/// </summary>
		/// <java-name>
		/// EM_UPGRADE_STATE_NETWORK_REMOTE_FILE_CHECK_FAILED
		/// </java-name>
		[Register ("EM_UPGRADE_STATE_NETWORK_REMOTE_FILE_CHECK_FAILED")]
		public const int EmUpgradeStateNetworkRemoteFileCheckFailed = (int) 17;

		/// <summary>
		/// <para>未进行过升级 </para>
		/// </summary>
		/// <java-name>
		/// EM_UPGRADE_STATE_NONE
		/// </java-name>
		[Register ("EM_UPGRADE_STATE_NONE")]
		public const int EmUpgradeStateNone = (int) 1;

		/// <summary>
		/// <para>内存不足 </para>
		/// </summary>
		/// <java-name>
		/// EM_UPGRADE_STATE_NOT_ENOUGH_MEMORY
		/// </java-name>
		[Register ("EM_UPGRADE_STATE_NOT_ENOUGH_MEMORY")]
		public const int EmUpgradeStateNotEnoughMemory = (int) 3;

		/// <summary>
		/// <para>OEM信息不匹配 </para>
		/// </summary>
		/// <java-name>
		/// EM_UPGRADE_STATE_OEM_NOT_COMPARE
		/// </java-name>
		[Register ("EM_UPGRADE_STATE_OEM_NOT_COMPARE")]
		public const int EmUpgradeStateOemNotCompare = (int) 22;

		/// <summary>
		/// <para>升级部分模块 </para>
		/// </summary>
		/// <java-name>
		/// EM_UPGRADE_STATE_PART_UPGRADED
		/// </java-name>
		[Register ("EM_UPGRADE_STATE_PART_UPGRADED")]
		public const int EmUpgradeStatePartUpgraded = (int) 18;

		/// <summary>
		/// <para>暂停中 </para>
		/// </summary>
		/// <java-name>
		/// EM_UPGRADE_STATE_PAUSING
		/// </java-name>
		[Register ("EM_UPGRADE_STATE_PAUSING")]
		public const int EmUpgradeStatePausing = (int) 28;

		/// <summary>
		/// <para>准备升级中 </para>
		/// </summary>
		/// <java-name>
		/// EM_UPGRADE_STATE_PREPARING
		/// </java-name>
		[Register ("EM_UPGRADE_STATE_PREPARING")]
		public const int EmUpgradeStatePreparing = (int) 7;

		/// <summary>
		/// <para>与旧程序相同 </para>
		/// </summary>
		/// <java-name>
		/// EM_UPGRADE_STATE_SAME_AS_OLD_APP
		/// </java-name>
		[Register ("EM_UPGRADE_STATE_SAME_AS_OLD_APP")]
		public const int EmUpgradeStateSameAsOldApp = (int) 27;

		/// <summary>
		/// <para>版本相同不允许升级和下载 </para>
		/// </summary>
		/// <java-name>
		/// EM_UPGRADE_STATE_SAME_VERSION
		/// </java-name>
		[Register ("EM_UPGRADE_STATE_SAME_VERSION")]
		public const int EmUpgradeStateSameVersion = (int) 26;

		/// <summary>
		/// <para>服务器地址配置 </para>
		/// </summary>
		/// <java-name>
		/// EM_UPGRADE_STATE_SET_URL
		/// </java-name>
		[Register ("EM_UPGRADE_STATE_SET_URL")]
		public const int EmUpgradeStateSetUrl = (int) 21;

		/// <summary>
		/// <para>未知 </para>
		/// </summary>
		/// <java-name>
		/// EM_UPGRADE_STATE_UNKNOWN
		/// </java-name>
		[Register ("EM_UPGRADE_STATE_UNKNOWN")]
		public const int EmUpgradeStateUnknown = (int) 0;

		/// <summary>
		/// <para>License接口升级版本不匹配 </para>
		/// </summary>
		/// <java-name>
		/// EM_UPGRADE_STATE_UNMATCH_VERSION
		/// </java-name>
		[Register ("EM_UPGRADE_STATE_UNMATCH_VERSION")]
		public const int EmUpgradeStateUnmatchVersion = (int) 23;

		/// <summary>
		/// <para>取消升级 </para>
		/// </summary>
		/// <java-name>
		/// EM_UPGRADE_STATE_UPGRADE_CANCELLED
		/// </java-name>
		[Register ("EM_UPGRADE_STATE_UPGRADE_CANCELLED")]
		public const int EmUpgradeStateUpgradeCancelled = (int) 11;

		/// <summary>
		/// <para>升级失败 </para>
		/// </summary>
		/// <java-name>
		/// EM_UPGRADE_STATE_UPGRADE_FAILED
		/// </java-name>
		[Register ("EM_UPGRADE_STATE_UPGRADE_FAILED")]
		public const int EmUpgradeStateUpgradeFailed = (int) 9;

		/// <summary>
		/// <para>升级成功 </para>
		/// </summary>
		/// <java-name>
		/// EM_UPGRADE_STATE_UPGRADE_SUCCESSED
		/// </java-name>
		[Register ("EM_UPGRADE_STATE_UPGRADE_SUCCESSED")]
		public const int EmUpgradeStateUpgradeSuccessed = (int) 10;

		/// <summary>
		/// <para>升级中 </para>
		/// </summary>
		/// <java-name>
		/// EM_UPGRADE_STATE_UPGRADING
		/// </java-name>
		[Register ("EM_UPGRADE_STATE_UPGRADING")]
		public const int EmUpgradeStateUpgrading = (int) 8;
	}
}
