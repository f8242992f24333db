using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK {
	/// <summary>
	/// <para>/** 衣服类型 */ </para>
	/// </summary>
	/// <java-name>
	/// com/company/NetSDK/EM_CLOTHES_TYPE
	/// </java-name>
	[global::Android.Runtime.Register ("com/company/NetSDK/EM_CLOTHES_TYPE", DoNotGenerateAcw=true)]
	public class EM_CLOTHES_TYPE : global::Java.Lang.Object, global::Java.IO.ISerializable {

		/// <summary>
		/// Garment codes run 0 to 8, with 0 unknown, and upper and lower garments share one
		/// numbering. Minipants (7) is described as short skirts, shorts and the like, so it
		/// overlaps Shorts (4) and Miniskirt (8). Grouping by garment has to place 7 alongside
		/// both.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Base-class member lookups go through these members. They must describe this class.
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
		/// Wraps an existing Java object. transfer decides whether this wrapper owns the reference.
		/// </summary>
		protected EM_CLOTHES_TYPE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The JNI name must match the Java class exactly, or lookup fails at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/EM_CLOTHES_TYPE", typeof (EM_CLOTHES_TYPE));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_CLOTHES_TYPE']/constructor[@name='EM_CLOTHES_TYPE' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe EM_CLOTHES_TYPE () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An existing handle means the Java object is already there, so no second one is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [0];
				JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), __args);
				// Takes over the local reference produced by StartCreateInstance.
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, __args);
			} finally {
			}
		}
		// The following are fields from: com.company.NetSDK.EM_CLOTHES_TYPE

		/// <summary>
		/// <para>/** 未知 */ </para>
		/// </summary>
		/// <java-name>
		/// EM_CLOTHES_TYPE_UNKNOWN
		/// </java-name>
		[Register ("EM_CLOTHES_TYPE_UNKNOWN")]
		public const int EmClothesTypeUnknown = 0;
		/// <summary>
		/// <para>/** 长袖 */ </para>
		/// </summary>
		/// <java-name>
		/// EM_CLOTHES_TYPE_LONG_SLEEVE
		/// </java-name>
		[Register ("EM_CLOTHES_TYPE_LONG_SLEEVE")]
		public const int EmClothesTypeLongSleeve = 1;
		/// <summary>
		/// <para>/** 短袖 */ </para>
		/// </summary>
		/// <java-name>
		/// EM_CLOTHES_TYPE_SHORT_SLEEVE
		/// </java-name>
		[Register ("EM_CLOTHES_TYPE_SHORT_SLEEVE")]
		public const int EmClothesTypeShortSleeve = 2;
		/// <summary>
		/// <para>/** 长裤 */ </para>
		/// </summary>
		/// <java-name>
		/// EM_CLOTHES_TYPE_TROUSERS
		/// </java-name>
		[Register ("EM_CLOTHES_TYPE_TROUSERS")]
		public const int EmClothesTypeTrousers = 3;
		/// <summary>
		/// <para>/** 短裤 */ </para>
		/// </summary>
		/// <java-name>
		/// EM_CLOTHES_TYPE_SHORTS
		/// </java-name>
		[Register ("EM_CLOTHES_TYPE_SHORTS")]
		public const int EmClothesTypeShorts = 4;
		/// <summary>
		/// <para>/** 长裙 */ </para>
		/// </summary>
		/// <java-name>
		/// EM_CLOTHES_TYPE_SKIRT
		/// </java-name>
		[Register ("EM_CLOTHES_TYPE_SKIRT")]
		public const int EmClothesTypeSkirt = 5;
		/// <summary>
		/// <para>/** 背心 */ </para>
		/// </summary>
		/// <java-name>
		/// EM_CLOTHES_TYPE_WAISTCOAT
		/// </java-name>
		[Register ("EM_CLOTHES_TYPE_WAISTCOAT")]
		public const int EmClothesTypeWaistcoat = 6;
		/// <summary>
		/// <para>/** 短裙短裤等 */ </para>
		/// </summary>
		/// <java-name>
		/// EM_CLOTHES_TYPE_MINIPANTS
		/// </java-name>
		[Register ("EM_CLOTHES_TYPE_MINIPANTS")]
		public const int EmClothesTypeMinipants = 7;
		/// <summary>
		/// <para>/** 短裙 */ </para>
		/// </summary>
		/// <java-name>
		/// EM_CLOTHES_TYPE_MINISKIRT
		/// </java-name>
		[Register ("EM_CLOTHES_TYPE_MINISKIRT")]
		public const int EmClothesTypeMiniskirt = 8;
	}
}
