/*
 * Carries the integer codes of upgrade targets from a Java class into C#. The codes are BIOS 1,
 * web 2, boot 3, character font library 4, logo font library 5, executable 6, constInfo 7,
 * peripheral 8, geoinfo 9, dioconfigtable 10, route or matrix configuration 11, automatic online
 * route upgrade 12 and extension screen 13. Unlike the neighbouring constant classes, no member
 * has the value 0 and none is named unknown. As a result, an int that was never assigned matches
 * none of these codes and should not be read as a valid target. The static _members table supplies
 * the class handle, member table and threshold values. The constants are compiled into callers, so
 * they must be kept equal to the Java fields named in the Register attributes.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK {
	/// <summary>
	/// <para>升级类型（与tagSdkGeneralUpgradeParam配合使用）</para>
	/// </summary>
	/// <java-name>
	/// com/company/NetSDK/EM_UPGRADE_TYPE
	/// </java-name>
	[global::Android.Runtime.Register ("com/company/NetSDK/EM_UPGRADE_TYPE", DoNotGenerateAcw=true)]
	public class EM_UPGRADE_TYPE : global::Java.Lang.Object, global::Java.IO.ISerializable {

		/// <summary>
		/// Looks up the Java class handle through _members on every access instead of storing it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base class this type's member table so that instance calls reach the right
		/// Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2091:'this' argument does not satisfy 'DynamicallyAccessedMemberTypes.PublicConstructors' in call to target method. The return value of the source method does not have matching annotations.", Justification = "We're just forwarding the 'this' instance, trimming doesn't apply")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime checks the threshold class and type to decide whether a call is on this
		/// exact type or on a managed subclass. Both come from the same table so that they agree.
		/// </summary>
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

		/// <summary>
		/// Wraps an existing Java reference. JniHandleOwnership decides whether the wrapper takes
		/// it over or leaves it with the caller.
		/// </summary>
		protected EM_UPGRADE_TYPE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Initialized once, during type initialization, so every accessor and constructor above
		/// sees the same table.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/company/NetSDK/EM_UPGRADE_TYPE", typeof (EM_UPGRADE_TYPE));



		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_UPGRADE_TYPE']/constructor[@name='EM_UPGRADE_TYPE' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe EM_UPGRADE_TYPE () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When the base constructor has already bound a Java object, that object is kept and
			// construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			// Begins creating the Java object with the parameterless signature. Passing GetType()
			// lets a subclass be created as its own Java class rather than this one.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Binds the returned local reference to this peer and takes ownership of it.
			// FinishCreateInstance depends on this handle being set first.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor, completing the object created two steps
			// earlier.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// <para>BIOS升级 </para>
		/// </summary>
		/// <java-name>
		/// SDK_UPGRADE_BIOS_TYPE
		/// </java-name>
		[Register ("SDK_UPGRADE_BIOS_TYPE")]
		public const int SdkUpgradeBiosType = (int) 1;

		/// <summary>
		/// <para>boot文件</para>
		/// </summary>
		/// <java-name>
		/// SDK_UPGRADE_BOOT_YPE
		/// </java-name>
		[Register ("SDK_UPGRADE_BOOT_YPE")]
		public const int SdkUpgradeBootYpe = (int) 3;

		/// <summary>
		/// <para>黄金版Logo字库升级(升级字库故障后，可以通过此类型来升级) </para>
		/// </summary>
		/// <java-name>
		/// SDK_UPGRADE_CHARACTER_TYPE
		/// </java-name>
		[Register ("SDK_UPGRADE_CHARACTER_TYPE")]
		public const int SdkUpgradeCharacterType = (int) 4;

		/// <summary>
		/// <para>constInfo升级 </para>
		/// </summary>
		/// <java-name>
		/// SDK_UPGRADE_DEVCONSTINFO_TYPE
		/// </java-name>
		[Register ("SDK_UPGRADE_DEVCONSTINFO_TYPE")]
		public const int SdkUpgradeDevconstinfoType = (int) 7;

		/// <summary>
		/// <para>EXE升级 </para>
		/// </summary>
		/// <java-name>
		/// SDK_UPGRADE_EXE_TYPE
		/// </java-name>
		[Register ("SDK_UPGRADE_EXE_TYPE")]
		public const int SdkUpgradeExeType = (int) 6;

		/// <summary>
		/// <para>geoinfo升级 </para>
		/// </summary>
		/// <java-name>
		/// SDK_UPGRADE_GEOINFO_TYPE
		/// </java-name>
		[Register ("SDK_UPGRADE_GEOINFO_TYPE")]
		public const int SdkUpgradeGeoinfoType = (int) 9;

		/// <summary>
		/// <para>专属Logo字库升级(升级字库故障后，可以通过此类型来升级) </para>
		/// </summary>
		/// <java-name>
		/// SDK_UPGRADE_LOGO_TYPE
		/// </java-name>
		[Register ("SDK_UPGRADE_LOGO_TYPE")]
		public const int SdkUpgradeLogoType = (int) 5;

		/// <summary>
		/// <para>dioconfigtable升级 </para>
		/// </summary>
		/// <java-name>
		/// SDK_UPGRADE_MENU
		/// </java-name>
		[Register ("SDK_UPGRADE_MENU")]
		public const int SdkUpgradeMenu = (int) 10;

		/// <summary>
		/// <para>peripheral升级 </para>
		/// </summary>
		/// <java-name>
		/// SDK_UPGRADE_PERIPHERAL_TYPE
		/// </java-name>
		[Register ("SDK_UPGRADE_PERIPHERAL_TYPE")]
		public const int SdkUpgradePeripheralType = (int) 8;

		/// <summary>
		/// <para>矩阵配置升级（目前用于扩展器主控升级） </para>
		/// </summary>
		/// <java-name>
		/// SDK_UPGRADE_ROUTE
		/// </java-name>
		[Register ("SDK_UPGRADE_ROUTE")]
		public const int SdkUpgradeRoute = (int) 11;

		/// <summary>
		/// <para>矩阵在线升级自动升级，（目前用于扩展器主控升级） </para>
		/// </summary>
		/// <java-name>
		/// SDK_UPGRADE_ROUTE_STATE_AUTO
		/// </java-name>
		[Register ("SDK_UPGRADE_ROUTE_STATE_AUTO")]
		public const int SdkUpgradeRouteStateAuto = (int) 12;

		/// <summary>
		/// <para>扩展屏幕升级（目前用于 智能基座S208 ） </para>
		/// </summary>
		/// <java-name>
		/// SDK_UPGRADE_SCREEN
		/// </java-name>
		[Register ("SDK_UPGRADE_SCREEN")]
		public const int SdkUpgradeScreen = (int) 13;

		/// <summary>
		/// <para>Web升级 </para>
		/// </summary>
		/// <java-name>
		/// SDK_UPGRADE_WEB_TYPE
		/// </java-name>
		[Register ("SDK_UPGRADE_WEB_TYPE")]
		public const int SdkUpgradeWebType = (int) 2;
	}
}
