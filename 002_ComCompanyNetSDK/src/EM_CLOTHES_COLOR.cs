using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK {
	/// <summary>
	/// <para>/** 衣服颜色 */ </para>
	/// </summary>
	/// <java-name>
	/// com/company/NetSDK/EM_CLOTHES_COLOR
	/// </java-name>
	[global::Android.Runtime.Register ("com/company/NetSDK/EM_CLOTHES_COLOR", DoNotGenerateAcw=true)]
	public class EM_CLOTHES_COLOR : global::Java.Lang.Object, global::Java.IO.ISerializable {

		/// <summary>
		/// The Java class only holds int codes, and C# reads them as constants without creating an
		/// instance. Each public const int is copied into calling assemblies at compile time and
		/// never fetched from Java. If the device SDK renumbers a code, callers keep the old number
		/// until they are rebuilt.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// JNI class handle for com/company/NetSDK/EM_CLOTHES_COLOR, taken from the shared
				// _members lookup so the class is resolved in one place.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// The base Java.Lang.Object resolves fields, methods and constructors through this.
			// Returning another type's members would send calls to the wrong Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, this tells the runtime up to which type calls may be
			// dispatched non-virtually. Both must describe this same class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Managed counterpart of ThresholdClass. It must stay the type passed to XAPeerMembers
			// below.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java object that already exists. transfer says whether
		/// this wrapper takes over the reference or leaves it with the caller.
		/// </summary>
		protected EM_CLOTHES_COLOR (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The JNI name must match the Java class exactly, slashes included. A mismatch only shows
		/// at run time, when the class is first looked up. Colour codes run 0 to 30 with no gaps,
		/// and 0 means unknown. Other is 13, in the middle, so a value above Other is still a named
		/// colour, not an unlisted one.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/EM_CLOTHES_COLOR", typeof (EM_CLOTHES_COLOR));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_CLOTHES_COLOR']/constructor[@name='EM_CLOTHES_COLOR' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe EM_CLOTHES_COLOR () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the runtime builds this managed peer for an existing
			// Java object. Creating another one here would bind the wrapper to a second, unrelated
			// Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The "()V" constructor takes no arguments, so the argument buffer has length 0.
				JniArgumentValue* __args = stackalloc JniArgumentValue [0];
				// GetType() is passed instead of this class, so a managed subclass gets its own
				// Java class instantiated.
				JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), __args);
				// The local reference from the previous call is handed over here and must not also
				// be deleted by this code.
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				// This must come after SetHandle, because it completes construction on the handle
				// just stored in this object.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, __args);
			} finally {
			}
		}
		// The following are fields from: com.company.NetSDK.EM_CLOTHES_COLOR

		/// <summary>
		/// <para>/** 未知 */ </para>
		/// </summary>
		/// <java-name>
		/// EM_CLOTHES_COLOR_UNKNOWN
		/// </java-name>
		[Register ("EM_CLOTHES_COLOR_UNKNOWN")]
		public const int EmClothesColorUnknown = 0;
		/// <summary>
		/// <para>/** 白色 */ </para>
		/// </summary>
		/// <java-name>
		/// EM_CLOTHES_COLOR_WHITE
		/// </java-name>
		[Register ("EM_CLOTHES_COLOR_WHITE")]
		public const int EmClothesColorWhite = 1;
		/// <summary>
		/// <para>/** 橙色 */ </para>
		/// </summary>
		/// <java-name>
		/// EM_CLOTHES_COLOR_ORANGE
		/// </java-name>
		[Register ("EM_CLOTHES_COLOR_ORANGE")]
		public const int EmClothesColorOrange = 2;
		/// <summary>
		/// <para>/** 粉色 */ </para>
		/// </summary>
		/// <java-name>
		/// EM_CLOTHES_COLOR_PINK
		/// </java-name>
		[Register ("EM_CLOTHES_COLOR_PINK")]
		public const int EmClothesColorPink = 3;
		/// <summary>
		/// <para>/** 黑色 */ </para>
		/// </summary>
		/// <java-name>
		/// EM_CLOTHES_COLOR_BLACK
		/// </java-name>
		[Register ("EM_CLOTHES_COLOR_BLACK")]
		public const int EmClothesColorBlack = 4;
		/// <summary>
		/// <para>/** 红色 */ </para>
		/// </summary>
		/// <java-name>
		/// EM_CLOTHES_COLOR_RED
		/// </java-name>
		[Register ("EM_CLOTHES_COLOR_RED")]
		public const int EmClothesColorRed = 5;
		/// <summary>
		/// <para>/** 黄色 */ </para>
		/// </summary>
		/// <java-name>
		/// EM_CLOTHES_COLOR_YELLOW
		/// </java-name>
		[Register ("EM_CLOTHES_COLOR_YELLOW")]
		public const int EmClothesColorYellow = 6;
		/// <summary>
		/// <para>/** 灰色 */ </para>
		/// </summary>
		/// <java-name>
		/// EM_CLOTHES_COLOR_GRAY
		/// </java-name>
		[Register ("EM_CLOTHES_COLOR_GRAY")]
		public const int EmClothesColorGray = 7;
		/// <summary>
		/// <para>/** 蓝色 */ </para>
		/// </summary>
		/// <java-name>
		/// EM_CLOTHES_COLOR_BLUE
		/// </java-name>
		[Register ("EM_CLOTHES_COLOR_BLUE")]
		public const int EmClothesColorBlue = 8;
		/// <summary>
		/// <para>/** 绿色 */ </para>
		/// </summary>
		/// <java-name>
		/// EM_CLOTHES_COLOR_GREEN
		/// </java-name>
		[Register ("EM_CLOTHES_COLOR_GREEN")]
		public const int EmClothesColorGreen = 9;
		/// <summary>
		/// <para>/** 紫色 */ </para>
		/// </summary>
		/// <java-name>
		/// EM_CLOTHES_COLOR_PURPLE
		/// </java-name>
		[Register ("EM_CLOTHES_COLOR_PURPLE")]
		public const int EmClothesColorPurple = 10;
		/// <summary>
		/// <para>/** 咖啡色 */ </para>
		/// </summary>
		/// <java-name>
		/// EM_CLOTHES_COLOR_BROWN
		/// </java-name>
		[Register ("EM_CLOTHES_COLOR_BROWN")]
		public const int EmClothesColorBrown = 11;
		/// <summary>
		/// <para>/** 橙色(深) */ </para>
		/// </summary>
		/// <java-name>
		/// EM_CLOTHES_COLOR_DARKORANGE
		/// </java-name>
		[Register ("EM_CLOTHES_COLOR_DARKORANGE")]
		public const int EmClothesColorDarkorange = 12;
		/// <summary>
		/// <para>/** 其他颜色 */ </para>
		/// </summary>
		/// <java-name>
		/// EM_CLOTHES_COLOR_OTHER
		/// </java-name>
		[Register ("EM_CLOTHES_COLOR_OTHER")]
		public const int EmClothesColorOther = 13;
		/// <summary>
		/// <para>/** 银色 */ </para>
		/// </summary>
		/// <java-name>
		/// EM_CLOTHES_COLOR_SILVER
		/// </java-name>
		[Register ("EM_CLOTHES_COLOR_SILVER")]
		public const int EmClothesColorSilver = 14;
		/// <summary>
		/// <para>/** 紫罗兰(深) */ </para>
		/// </summary>
		/// <java-name>
		/// EM_CLOTHES_COLOR_DARKVIOLET
		/// </java-name>
		[Register ("EM_CLOTHES_COLOR_DARKVIOLET")]
		public const int EmClothesColorDarkviolet = 15;
		/// <summary>
		/// <para>/** 褐红色 */ </para>
		/// </summary>
		/// <java-name>
		/// EM_CLOTHES_COLOR_MARRON
		/// </java-name>
		[Register ("EM_CLOTHES_COLOR_MARRON")]
		public const int EmClothesColorMarron = 16;
		/// <summary>
		/// <para>/** 暗灰色 */ </para>
		/// </summary>
		/// <java-name>
		/// EM_CLOTHES_COLOR_DIMGRAY
		/// </java-name>
		[Register ("EM_CLOTHES_COLOR_DIMGRAY")]
		public const int EmClothesColorDimgray = 17;
		/// <summary>
		/// <para>/** 烟白色 */ </para>
		/// </summary>
		/// <java-name>
		/// EM_CLOTHES_COLOR_WHITESMOKE
		/// </java-name>
		[Register ("EM_CLOTHES_COLOR_WHITESMOKE")]
		public const int EmClothesColorWhitesmoke = 18;
		/// <summary>
		/// <para>/** 粉红褐 */ </para>
		/// </summary>
		/// <java-name>
		/// EM_CLOTHES_COLOR_MISTYROSE
		/// </java-name>
		[Register ("EM_CLOTHES_COLOR_MISTYROSE")]
		public const int EmClothesColorMistyrose = 19;
		/// <summary>
		/// <para>/** 番茄红 */ </para>
		/// </summary>
		/// <java-name>
		/// EM_CLOTHES_COLOR_TOMATO
		/// </java-name>
		[Register ("EM_CLOTHES_COLOR_TOMATO")]
		public const int EmClothesColorTomato = 20;
		/// <summary>
		/// <para>/** 橄榄色 */ </para>
		/// </summary>
		/// <java-name>
		/// EM_CLOTHES_COLOR_OLIVE
		/// </java-name>
		[Register ("EM_CLOTHES_COLOR_OLIVE")]
		public const int EmClothesColorOlive = 21;
		/// <summary>
		/// <para>/** 金色 */ </para>
		/// </summary>
		/// <java-name>
		/// EM_CLOTHES_COLOR_GLOD
		/// </java-name>
		[Register ("EM_CLOTHES_COLOR_GLOD")]
		public const int EmClothesColorGlod = 22;
		/// <summary>
		/// <para>/** 暗墨绿色 */ </para>
		/// </summary>
		/// <java-name>
		/// EM_CLOTHES_COLOR_DARKOLIVEGREEN
		/// </java-name>
		[Register ("EM_CLOTHES_COLOR_DARKOLIVEGREEN")]
		public const int EmClothesColorDarkolivegreen = 23;
		/// <summary>
		/// <para>/** 黄绿色 */ </para>
		/// </summary>
		/// <java-name>
		/// EM_CLOTHES_COLOR_CHARTREUSE
		/// </java-name>
		[Register ("EM_CLOTHES_COLOR_CHARTREUSE")]
		public const int EmClothesColorChartreuse = 24;
		/// <summary>
		/// <para>/** 绿黄色 */ </para>
		/// </summary>
		/// <java-name>
		/// EM_CLOTHES_COLOR_GREENYELLOW
		/// </java-name>
		[Register ("EM_CLOTHES_COLOR_GREENYELLOW")]
		public const int EmClothesColorGreenyellow = 25;
		/// <summary>
		/// <para>/** 暗绿色（海洋绿） */ </para>
		/// </summary>
		/// <java-name>
		/// EM_CLOTHES_COLOR_FORESTGREEN
		/// </java-name>
		[Register ("EM_CLOTHES_COLOR_FORESTGREEN")]
		public const int EmClothesColorForestgreen = 26;
		/// <summary>
		/// <para>/** 海浪绿 */ </para>
		/// </summary>
		/// <java-name>
		/// EM_CLOTHES_COLOR_SEAGREEN
		/// </java-name>
		[Register ("EM_CLOTHES_COLOR_SEAGREEN")]
		public const int EmClothesColorSeagreen = 27;
		/// <summary>
		/// <para>/** 深天蓝色 */ </para>
		/// </summary>
		/// <java-name>
		/// EM_CLOTHES_COLOR_DEEPSKYBLUE
		/// </java-name>
		[Register ("EM_CLOTHES_COLOR_DEEPSKYBLUE")]
		public const int EmClothesColorDeepskyblue = 28;
		/// <summary>
		/// <para>/** 水色 */ </para>
		/// </summary>
		/// <java-name>
		/// EM_CLOTHES_COLOR_CYAN
		/// </java-name>
		[Register ("EM_CLOTHES_COLOR_CYAN")]
		public const int EmClothesColorCyan = 29;
		/// <summary>
		/// <para>/** 天青色 */ </para>
		/// </summary>
		/// <java-name>
		/// EM_CLOTHES_COLOR_LIGHTGREEN
		/// </java-name>
		[Register ("EM_CLOTHES_COLOR_LIGHTGREEN")]
		public const int EmClothesColorLightgreen = 30;
	}
}
