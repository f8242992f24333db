using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK {
	/// <summary>
	/// <para>/** 衣服的颜色的图案 */ </para>
	/// </summary>
	/// <java-name>
	/// com/company/NetSDK/EM_CLOTHES_PATTERN
	/// </java-name>
	[global::Android.Runtime.Register ("com/company/NetSDK/EM_CLOTHES_PATTERN", DoNotGenerateAcw=true)]
	public class EM_CLOTHES_PATTERN : global::Java.Lang.Object, global::Java.IO.ISerializable {

		/// <summary>
		/// Pattern codes run 0 to 7, with 0 unknown. Gap (4) and Splitjoin (6) carry the same
		/// label, 拼接, but are distinct codes. A mapping from device values needs an entry for both,
		/// or one of them falls through as unmapped.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Member lookups on the base class resolve against this Java class through these
			// members.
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

		protected EM_CLOTHES_PATTERN (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The JNI name must match the Java class exactly. A typo is only detected when the class
		/// is first looked up at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/EM_CLOTHES_PATTERN", typeof (EM_CLOTHES_PATTERN));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_CLOTHES_PATTERN']/constructor[@name='EM_CLOTHES_PATTERN' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe EM_CLOTHES_PATTERN () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skip creation when the runtime is attaching this peer to a Java object that already
			// exists.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [0];
				// GetType() lets a managed subclass create its own Java class instead of this one.
				JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), __args);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				// This runs only after SetHandle has stored the new handle.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, __args);
			} finally {
			}
		}
		// The following are fields from: com.company.NetSDK.EM_CLOTHES_PATTERN

		/// <summary>
		/// <para>/** 未知 */ </para>
		/// </summary>
		/// <java-name>
		/// EM_CLOTHES_PATTERN_UNKNOWN
		/// </java-name>
		[Register ("EM_CLOTHES_PATTERN_UNKNOWN")]
		public const int EmClothesPatternUnknown = 0;
		/// <summary>
		/// <para>/** 纯色 */ </para>
		/// </summary>
		/// <java-name>
		/// EM_CLOTHES_PATTERN_PURE
		/// </java-name>
		[Register ("EM_CLOTHES_PATTERN_PURE")]
		public const int EmClothesPatternPure = 1;
		/// <summary>
		/// <para>/** 条纹 */ </para>
		/// </summary>
		/// <java-name>
		/// EM_CLOTHES_PATTERN_STRIPE
		/// </java-name>
		[Register ("EM_CLOTHES_PATTERN_STRIPE")]
		public const int EmClothesPatternStripe = 2;
		/// <summary>
		/// <para>/** 花纹 */ </para>
		/// </summary>
		/// <java-name>
		/// EM_CLOTHES_PATTERN_PATTERN
		/// </java-name>
		[Register ("EM_CLOTHES_PATTERN_PATTERN")]
		public const int EmClothesPatternPattern = 3;
		/// <summary>
		/// <para>/** 拼接 */ </para>
		/// </summary>
		/// <java-name>
		/// EM_CLOTHES_PATTERN_GAP
		/// </java-name>
		[Register ("EM_CLOTHES_PATTERN_GAP")]
		public const int EmClothesPatternGap = 4;
		/// <summary>
		/// <para>/** 格子 */ </para>
		/// </summary>
		/// <java-name>
		/// EM_CLOTHES_PATTERN_LATTICE
		/// </java-name>
		[Register ("EM_CLOTHES_PATTERN_LATTICE")]
		public const int EmClothesPatternLattice = 5;
		/// <summary>
		/// <para>/** 拼接 */ </para>
		/// </summary>
		/// <java-name>
		/// EM_CLOTHES_PATTERN_SPLITJOIN
		/// </java-name>
		[Register ("EM_CLOTHES_PATTERN_SPLITJOIN")]
		public const int EmClothesPatternSplitjoin = 6;
		/// <summary>
		/// <para>/** 花卉 */ </para>
		/// </summary>
		/// <java-name>
		/// EM_CLOTHES_PATTERN_FLORAL
		/// </java-name>
		[Register ("EM_CLOTHES_PATTERN_FLORAL")]
		public const int EmClothesPatternFloral = 7;
	}
}
