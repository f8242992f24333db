using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK {
	/// <summary>
	/// <para> Available cloud upgrade type</para>
	/// <para>/** 云升级检查类型 */</para>
	/// </summary>
	/// <java-name>
	/// com/company/NetSDK/EM_CLOUD_UPGRADER_CHECK_STATE
	/// </java-name>
	[global::Android.Runtime.Register ("com/company/NetSDK/EM_CLOUD_UPGRADER_CHECK_STATE", DoNotGenerateAcw=true)]
	public class EM_CLOUD_UPGRADER_CHECK_STATE : global::Java.Lang.Object, global::Java.IO.ISerializable {

		/// <summary>
		/// Check modes: 0 unknown, 1 no upgrade needed, 2 regular, 3 emergency, 4 high-frequency
		/// checking. The Java field for 4 is named AUTOMATIC. The Register strings on the constants
		/// must keep the Java field names, whatever the description says.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// These members are what the base class uses to reach this Java class.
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
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. transfer says who owns the reference afterwards.
		/// </summary>
		protected EM_CLOUD_UPGRADER_CHECK_STATE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The JNI name must match the Java class exactly. A mismatch surfaces only at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/EM_CLOUD_UPGRADER_CHECK_STATE", typeof (EM_CLOUD_UPGRADER_CHECK_STATE));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_CLOUD_UPGRADER_CHECK_STATE']/constructor[@name='EM_CLOUD_UPGRADER_CHECK_STATE' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe EM_CLOUD_UPGRADER_CHECK_STATE () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skip creation when the runtime has already attached this peer to a Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The no-argument constructor needs an empty argument buffer.
				JniArgumentValue* __args = stackalloc JniArgumentValue [0];
				JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), __args);
				// The local reference is handed to this object here and must not be released
				// separately.
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, __args);
			} finally {
			}
		}
		// The following are fields from: com.company.NetSDK.EM_CLOUD_UPGRADER_CHECK_STATE

		/// <summary>
		/// <para> Unknown</para>
		/// <para>/** 未知 */</para>
		/// </summary>
		/// <java-name>
		/// EM_CLOUD_UPGRADER_CHECK_STATE_UNKNOWN
		/// </java-name>
		[Register ("EM_CLOUD_UPGRADER_CHECK_STATE_UNKNOWN")]
		public const int EmCloudUpgraderCheckStateUnknown = 0;
		/// <summary>
		/// <para> Don't update</para>
		/// <para>/** 不需要升级 */</para>
		/// </summary>
		/// <java-name>
		/// EM_CLOUD_UPGRADER_CHECK_STATE_NONE
		/// </java-name>
		[Register ("EM_CLOUD_UPGRADER_CHECK_STATE_NONE")]
		public const int EmCloudUpgraderCheckStateNone = 1;
		/// <summary>
		/// <para> Regular updates</para>
		/// <para>/** 定期更新 */</para>
		/// </summary>
		/// <java-name>
		/// EM_CLOUD_UPGRADER_CHECK_STATE_REGULAR
		/// </java-name>
		[Register ("EM_CLOUD_UPGRADER_CHECK_STATE_REGULAR")]
		public const int EmCloudUpgraderCheckStateRegular = 2;
		/// <summary>
		/// <para> Emergency updates</para>
		/// <para>/** 应急更新 */</para>
		/// </summary>
		/// <java-name>
		/// EM_CLOUD_UPGRADER_CHECK_STATE_EMERGENCY
		/// </java-name>
		[Register ("EM_CLOUD_UPGRADER_CHECK_STATE_EMERGENCY")]
		public const int EmCloudUpgraderCheckStateEmergency = 3;
		/// <summary>
		/// <para> High frequency update</para>
		/// <para>/** 高频检查 */</para>
		/// </summary>
		/// <java-name>
		/// EM_CLOUD_UPGRADER_CHECK_STATE_AUTOMATIC
		/// </java-name>
		[Register ("EM_CLOUD_UPGRADER_CHECK_STATE_AUTOMATIC")]
		public const int EmCloudUpgraderCheckStateAutomatic = 4;
	}
}
