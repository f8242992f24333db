using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK {
	/// <summary>
	/// <para>/** 升级包类型 */ </para>
	/// </summary>
	/// <java-name>
	/// com/company/NetSDK/EM_CLOUD_UPGRADER_PACKAGE_TYPE
	/// </java-name>
	[global::Android.Runtime.Register ("com/company/NetSDK/EM_CLOUD_UPGRADER_PACKAGE_TYPE", DoNotGenerateAcw=true)]
	public class EM_CLOUD_UPGRADER_PACKAGE_TYPE : global::Java.Lang.Object, global::Java.IO.ISerializable {

		/// <summary>
		/// Package kinds run 0 to 11. The text marks All (1) as the default, but 0 is Unknown. An
		/// uninitialised int therefore means Unknown rather than the default whole package, so set
		/// 1 explicitly when the default is meant. The PTZ-related codes are 2, 9, 10 and 11, which
		/// are not contiguous, so match them one by one rather than by range.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// The base Java.Lang.Object resolves members of this Java class through this value.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Tells the runtime where non-virtual dispatch stops. It must name this class, like
			// ThresholdType.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object. transfer says whether the reference
		/// now belongs to this wrapper.
		/// </summary>
		protected EM_CLOUD_UPGRADER_PACKAGE_TYPE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The JNI name must match the Java class exactly. A typo compiles but fails when the class
		/// is first looked up.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/EM_CLOUD_UPGRADER_PACKAGE_TYPE", typeof (EM_CLOUD_UPGRADER_PACKAGE_TYPE));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_CLOUD_UPGRADER_PACKAGE_TYPE']/constructor[@name='EM_CLOUD_UPGRADER_PACKAGE_TYPE' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe EM_CLOUD_UPGRADER_PACKAGE_TYPE () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A set handle means the runtime is binding this peer to an existing Java object, so
			// no new one is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [0];
				// GetType() makes a managed subclass instantiate its own Java class.
				JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), __args);
				// Takes over the local reference returned by the previous call.
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				// This must follow SetHandle, since it finishes construction on the stored handle.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, __args);
			} finally {
			}
		}
		// The following are fields from: com.company.NetSDK.EM_CLOUD_UPGRADER_PACKAGE_TYPE

		/// <summary>
		/// <para>/** 未知 */ </para>
		/// </summary>
		/// <java-name>
		/// EM_CLOUD_UPGRADER_PACKAGE_TYPE_UNKNOWN
		/// </java-name>
		[Register ("EM_CLOUD_UPGRADER_PACKAGE_TYPE_UNKNOWN")]
		public const int EmCloudUpgraderPackageTypeUnknown = 0;
		/// <summary>
		/// <para>/** 整体升级包,默认该类型 */ </para>
		/// </summary>
		/// <java-name>
		/// EM_CLOUD_UPGRADER_PACKAGE_TYPE_ALL
		/// </java-name>
		[Register ("EM_CLOUD_UPGRADER_PACKAGE_TYPE_ALL")]
		public const int EmCloudUpgraderPackageTypeAll = 1;
		/// <summary>
		/// <para>/** 云台升级包 */ </para>
		/// </summary>
		/// <java-name>
		/// EM_CLOUD_UPGRADER_PACKAGE_TYPE_PTZ
		/// </java-name>
		[Register ("EM_CLOUD_UPGRADER_PACKAGE_TYPE_PTZ")]
		public const int EmCloudUpgraderPackageTypePtz = 2;
		/// <summary>
		/// <para>/** web升级包 */ </para>
		/// </summary>
		/// <java-name>
		/// EM_CLOUD_UPGRADER_PACKAGE_TYPE_WEB
		/// </java-name>
		[Register ("EM_CLOUD_UPGRADER_PACKAGE_TYPE_WEB")]
		public const int EmCloudUpgraderPackageTypeWeb = 3;
		/// <summary>
		/// <para>/** 开机logo升级包 */ </para>
		/// </summary>
		/// <java-name>
		/// EM_CLOUD_UPGRADER_PACKAGE_TYPE_LOGO
		/// </java-name>
		[Register ("EM_CLOUD_UPGRADER_PACKAGE_TYPE_LOGO")]
		public const int EmCloudUpgraderPackageTypeLogo = 4;
		/// <summary>
		/// <para>/** 自定义升级包 */ </para>
		/// </summary>
		/// <java-name>
		/// EM_CLOUD_UPGRADER_PACKAGE_TYPE_CUSTOM
		/// </java-name>
		[Register ("EM_CLOUD_UPGRADER_PACKAGE_TYPE_CUSTOM")]
		public const int EmCloudUpgraderPackageTypeCustom = 5;
		/// <summary>
		/// <para>/** 界面升级包 */ </para>
		/// </summary>
		/// <java-name>
		/// EM_CLOUD_UPGRADER_PACKAGE_TYPE_GUI
		/// </java-name>
		[Register ("EM_CLOUD_UPGRADER_PACKAGE_TYPE_GUI")]
		public const int EmCloudUpgraderPackageTypeGui = 6;
		/// <summary>
		/// <para>/** 人脸功能升级包 */ </para>
		/// </summary>
		/// <java-name>
		/// EM_CLOUD_UPGRADER_PACKAGE_TYPE_PD
		/// </java-name>
		[Register ("EM_CLOUD_UPGRADER_PACKAGE_TYPE_PD")]
		public const int EmCloudUpgraderPackageTypePd = 7;
		/// <summary>
		/// <para>/** 数据升级包 */ </para>
		/// </summary>
		/// <java-name>
		/// EM_CLOUD_UPGRADER_PACKAGE_TYPE_DATA
		/// </java-name>
		[Register ("EM_CLOUD_UPGRADER_PACKAGE_TYPE_DATA")]
		public const int EmCloudUpgraderPackageTypeData = 8;
		/// <summary>
		/// <para>/** 云台电源系统 */ </para>
		/// </summary>
		/// <java-name>
		/// EM_CLOUD_UPGRADER_PACKAGE_TYPE_PTZ_POWER
		/// </java-name>
		[Register ("EM_CLOUD_UPGRADER_PACKAGE_TYPE_PTZ_POWER")]
		public const int EmCloudUpgraderPackageTypePtzPower = 9;
		/// <summary>
		/// <para>/** 云台灯板系统 */ </para>
		/// </summary>
		/// <java-name>
		/// EM_CLOUD_UPGRADER_PACKAGE_TYPE_PTZ_LIGHT
		/// </java-name>
		[Register ("EM_CLOUD_UPGRADER_PACKAGE_TYPE_PTZ_LIGHT")]
		public const int EmCloudUpgraderPackageTypePtzLight = 10;
		/// <summary>
		/// <para>/** 云台加热系统 */ </para>
		/// </summary>
		/// <java-name>
		/// EM_CLOUD_UPGRADER_PACKAGE_TYPE_PTZ_HEATER
		/// </java-name>
		[Register ("EM_CLOUD_UPGRADER_PACKAGE_TYPE_PTZ_HEATER")]
		public const int EmCloudUpgraderPackageTypePtzHeater = 11;
	}
}
