/*
 * Declares 40 int constants named for door opening methods and bound to fields of the Java class
 * com/company/NetSDK/CFG_DOOR_OPEN_METHOD, plus the peer members to create or wrap a Java
 * instance. The values run from 0 to 39, each used once, with 0 as CfgDoorOpenMethodUnknown, so
 * any int outside that range matches no constant. The codes are sequential, not bit flags: a
 * combined method has its own value, and OR-ing single ones gives a wrong code. For example,
 * CfgDoorOpenMethodCard 2 | CfgDoorOpenMethodFaceOnly 18 is binary 00010 | 10010 = 10010, which is
 * 18 again, not CfgDoorOpenMethodCardOrFace 26.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK {
	
	// Metadata.xml XPath class reference: path="/api/package[@name='com.company.NetSDK']/class[@name='CFG_DOOR_OPEN_METHOD']"
	[global::Android.Runtime.Register ("com/company/NetSDK/CFG_DOOR_OPEN_METHOD", DoNotGenerateAcw=true)]
	public class CFG_DOOR_OPEN_METHOD : global::Java.Lang.Object, global::Java.IO.ISerializable {
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='CFG_DOOR_OPEN_METHOD']/field[@name='CFG_DOOR_OPEN_METHOD_CARD']"
		[Register ("CFG_DOOR_OPEN_METHOD_CARD")]
		public const int CfgDoorOpenMethodCard = (int) 2;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='CFG_DOOR_OPEN_METHOD']/field[@name='CFG_DOOR_OPEN_METHOD_CARDANDPWD_OR_FINGERPRINTANDPWD']"
		[Register ("CFG_DOOR_OPEN_METHOD_CARDANDPWD_OR_FINGERPRINTANDPWD")]
		public const int CfgDoorOpenMethodCardandpwdOrFingerprintandpwd = (int) 39;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='CFG_DOOR_OPEN_METHOD']/field[@name='CFG_DOOR_OPEN_METHOD_CARD_AND_FACE']"
		[Register ("CFG_DOOR_OPEN_METHOD_CARD_AND_FACE")]
		public const int CfgDoorOpenMethodCardAndFace = (int) 22;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='CFG_DOOR_OPEN_METHOD']/field[@name='CFG_DOOR_OPEN_METHOD_CARD_AND_FACE_AND_PWD']"
		[Register ("CFG_DOOR_OPEN_METHOD_CARD_AND_FACE_AND_PWD")]
		public const int CfgDoorOpenMethodCardAndFaceAndPwd = (int) 29;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='CFG_DOOR_OPEN_METHOD']/field[@name='CFG_DOOR_OPEN_METHOD_CARD_AND_FINGERPRINT']"
		[Register ("CFG_DOOR_OPEN_METHOD_CARD_AND_FINGERPRINT")]
		public const int CfgDoorOpenMethodCardAndFingerprint = (int) 11;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='CFG_DOOR_OPEN_METHOD']/field[@name='CFG_DOOR_OPEN_METHOD_CARD_AND_FINGERPRINT_AND_FACE_AND_PWD']"
		[Register ("CFG_DOOR_OPEN_METHOD_CARD_AND_FINGERPRINT_AND_FACE_AND_PWD")]
		public const int CfgDoorOpenMethodCardAndFingerprintAndFaceAndPwd = (int) 35;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='CFG_DOOR_OPEN_METHOD']/field[@name='CFG_DOOR_OPEN_METHOD_CARD_AND_FINGERPRINT_AND_PWD']"
		[Register ("CFG_DOOR_OPEN_METHOD_CARD_AND_FINGERPRINT_AND_PWD")]
		public const int CfgDoorOpenMethodCardAndFingerprintAndPwd = (int) 30;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='CFG_DOOR_OPEN_METHOD']/field[@name='CFG_DOOR_OPEN_METHOD_CARD_AND_PWD_AND_FACE']"
		[Register ("CFG_DOOR_OPEN_METHOD_CARD_AND_PWD_AND_FACE")]
		public const int CfgDoorOpenMethodCardAndPwdAndFace = (int) 31;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='CFG_DOOR_OPEN_METHOD']/field[@name='CFG_DOOR_OPEN_METHOD_CARD_FIRST']"
		[Register ("CFG_DOOR_OPEN_METHOD_CARD_FIRST")]
		public const int CfgDoorOpenMethodCardFirst = (int) 4;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='CFG_DOOR_OPEN_METHOD']/field[@name='CFG_DOOR_OPEN_METHOD_CARD_OR_FACE']"
		[Register ("CFG_DOOR_OPEN_METHOD_CARD_OR_FACE")]
		public const int CfgDoorOpenMethodCardOrFace = (int) 26;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='CFG_DOOR_OPEN_METHOD']/field[@name='CFG_DOOR_OPEN_METHOD_CARD_OR_FACE_OR_PWD']"
		[Register ("CFG_DOOR_OPEN_METHOD_CARD_OR_FACE_OR_PWD")]
		public const int CfgDoorOpenMethodCardOrFaceOrPwd = (int) 33;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='CFG_DOOR_OPEN_METHOD']/field[@name='CFG_DOOR_OPEN_METHOD_CARD_OR_FINGERPRINT']"
		[Register ("CFG_DOOR_OPEN_METHOD_CARD_OR_FINGERPRINT")]
		public const int CfgDoorOpenMethodCardOrFingerprint = (int) 27;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='CFG_DOOR_OPEN_METHOD']/field[@name='CFG_DOOR_OPEN_METHOD_CARD_OR_FINGERPRINT_OR_FACE']"
		[Register ("CFG_DOOR_OPEN_METHOD_CARD_OR_FINGERPRINT_OR_FACE")]
		public const int CfgDoorOpenMethodCardOrFingerprintOrFace = (int) 34;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='CFG_DOOR_OPEN_METHOD']/field[@name='CFG_DOOR_OPEN_METHOD_CARD_OR_FINGERPRINT_OR_FACE_OR_PWD']"
		[Register ("CFG_DOOR_OPEN_METHOD_CARD_OR_FINGERPRINT_OR_FACE_OR_PWD")]
		public const int CfgDoorOpenMethodCardOrFingerprintOrFaceOrPwd = (int) 36;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='CFG_DOOR_OPEN_METHOD']/field[@name='CFG_DOOR_OPEN_METHOD_FACEIDCARD']"
		[Register ("CFG_DOOR_OPEN_METHOD_FACEIDCARD")]
		public const int CfgDoorOpenMethodFaceidcard = (int) 13;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='CFG_DOOR_OPEN_METHOD']/field[@name='CFG_DOOR_OPEN_METHOD_FACEIDCARD_AND_IDCARD']"
		[Register ("CFG_DOOR_OPEN_METHOD_FACEIDCARD_AND_IDCARD")]
		public const int CfgDoorOpenMethodFaceidcardAndIdcard = (int) 14;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='CFG_DOOR_OPEN_METHOD']/field[@name='CFG_DOOR_OPEN_METHOD_FACEIDCARD_OR_CARD_OR_FACE']"
		[Register ("CFG_DOOR_OPEN_METHOD_FACEIDCARD_OR_CARD_OR_FACE")]
		public const int CfgDoorOpenMethodFaceidcardOrCardOrFace = (int) 38;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='CFG_DOOR_OPEN_METHOD']/field[@name='CFG_DOOR_OPEN_METHOD_FACEIDCARD_OR_CARD_OR_FINGER']"
		[Register ("CFG_DOOR_OPEN_METHOD_FACEIDCARD_OR_CARD_OR_FINGER")]
		public const int CfgDoorOpenMethodFaceidcardOrCardOrFinger = (int) 15;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='CFG_DOOR_OPEN_METHOD']/field[@name='CFG_DOOR_OPEN_METHOD_FACEIPCARDANDIDCARD_OR_CARD_OR_FACE']"
		[Register ("CFG_DOOR_OPEN_METHOD_FACEIPCARDANDIDCARD_OR_CARD_OR_FACE")]
		public const int CfgDoorOpenMethodFaceipcardandidcardOrCardOrFace = (int) 37;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='CFG_DOOR_OPEN_METHOD']/field[@name='CFG_DOOR_OPEN_METHOD_FACEIPCARDANDIDCARD_OR_CARD_OR_FINGER']"
		[Register ("CFG_DOOR_OPEN_METHOD_FACEIPCARDANDIDCARD_OR_CARD_OR_FINGER")]
		public const int CfgDoorOpenMethodFaceipcardandidcardOrCardOrFinger = (int) 16;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='CFG_DOOR_OPEN_METHOD']/field[@name='CFG_DOOR_OPEN_METHOD_FACE_AND_PWD']"
		[Register ("CFG_DOOR_OPEN_METHOD_FACE_AND_PWD")]
		public const int CfgDoorOpenMethodFaceAndPwd = (int) 19;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='CFG_DOOR_OPEN_METHOD']/field[@name='CFG_DOOR_OPEN_METHOD_FACE_ONLY']"
		[Register ("CFG_DOOR_OPEN_METHOD_FACE_ONLY")]
		public const int CfgDoorOpenMethodFaceOnly = (int) 18;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='CFG_DOOR_OPEN_METHOD']/field[@name='CFG_DOOR_OPEN_METHOD_FACE_OR_PWD']"
		[Register ("CFG_DOOR_OPEN_METHOD_FACE_OR_PWD")]
		public const int CfgDoorOpenMethodFaceOrPwd = (int) 23;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='CFG_DOOR_OPEN_METHOD']/field[@name='CFG_DOOR_OPEN_METHOD_FINGERPRINTONLY']"
		[Register ("CFG_DOOR_OPEN_METHOD_FINGERPRINTONLY")]
		public const int CfgDoorOpenMethodFingerprintonly = (int) 7;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='CFG_DOOR_OPEN_METHOD']/field[@name='CFG_DOOR_OPEN_METHOD_FINGERPRINT_AND_FACE']"
		[Register ("CFG_DOOR_OPEN_METHOD_FINGERPRINT_AND_FACE")]
		public const int CfgDoorOpenMethodFingerprintAndFace = (int) 21;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='CFG_DOOR_OPEN_METHOD']/field[@name='CFG_DOOR_OPEN_METHOD_FINGERPRINT_AND_FACE_AND_PWD']"
		[Register ("CFG_DOOR_OPEN_METHOD_FINGERPRINT_AND_FACE_AND_PWD")]
		public const int CfgDoorOpenMethodFingerprintAndFaceAndPwd = (int) 28;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='CFG_DOOR_OPEN_METHOD']/field[@name='CFG_DOOR_OPEN_METHOD_FINGERPRINT_AND_PWD']"
		[Register ("CFG_DOOR_OPEN_METHOD_FINGERPRINT_AND_PWD")]
		public const int CfgDoorOpenMethodFingerprintAndPwd = (int) 20;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='CFG_DOOR_OPEN_METHOD']/field[@name='CFG_DOOR_OPEN_METHOD_FINGERPRINT_OR_FACE']"
		[Register ("CFG_DOOR_OPEN_METHOD_FINGERPRINT_OR_FACE")]
		public const int CfgDoorOpenMethodFingerprintOrFace = (int) 25;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='CFG_DOOR_OPEN_METHOD']/field[@name='CFG_DOOR_OPEN_METHOD_FINGERPRINT_OR_FACE_OR_PWD']"
		[Register ("CFG_DOOR_OPEN_METHOD_FINGERPRINT_OR_FACE_OR_PWD")]
		public const int CfgDoorOpenMethodFingerprintOrFaceOrPwd = (int) 32;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='CFG_DOOR_OPEN_METHOD']/field[@name='CFG_DOOR_OPEN_METHOD_FINGERPRINT_OR_PWD']"
		[Register ("CFG_DOOR_OPEN_METHOD_FINGERPRINT_OR_PWD")]
		public const int CfgDoorOpenMethodFingerprintOrPwd = (int) 24;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='CFG_DOOR_OPEN_METHOD']/field[@name='CFG_DOOR_OPEN_METHOD_MULTI_PERSON']"
		[Register ("CFG_DOOR_OPEN_METHOD_MULTI_PERSON")]
		public const int CfgDoorOpenMethodMultiPerson = (int) 12;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='CFG_DOOR_OPEN_METHOD']/field[@name='CFG_DOOR_OPEN_METHOD_PWD_AND_CARD_AND_FINGERPINT']"
		[Register ("CFG_DOOR_OPEN_METHOD_PWD_AND_CARD_AND_FINGERPINT")]
		public const int CfgDoorOpenMethodPwdAndCardAndFingerpint = (int) 9;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='CFG_DOOR_OPEN_METHOD']/field[@name='CFG_DOOR_OPEN_METHOD_PWD_AND_FINGERPRINT']"
		[Register ("CFG_DOOR_OPEN_METHOD_PWD_AND_FINGERPRINT")]
		public const int CfgDoorOpenMethodPwdAndFingerprint = (int) 10;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='CFG_DOOR_OPEN_METHOD']/field[@name='CFG_DOOR_OPEN_METHOD_PWD_FIRST']"
		[Register ("CFG_DOOR_OPEN_METHOD_PWD_FIRST")]
		public const int CfgDoorOpenMethodPwdFirst = (int) 5;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='CFG_DOOR_OPEN_METHOD']/field[@name='CFG_DOOR_OPEN_METHOD_PWD_ONLY']"
		[Register ("CFG_DOOR_OPEN_METHOD_PWD_ONLY")]
		public const int CfgDoorOpenMethodPwdOnly = (int) 1;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='CFG_DOOR_OPEN_METHOD']/field[@name='CFG_DOOR_OPEN_METHOD_PWD_OR_CARD']"
		[Register ("CFG_DOOR_OPEN_METHOD_PWD_OR_CARD")]
		public const int CfgDoorOpenMethodPwdOrCard = (int) 3;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='CFG_DOOR_OPEN_METHOD']/field[@name='CFG_DOOR_OPEN_METHOD_PWD_OR_CARD_OR_FINGERPRINT']"
		[Register ("CFG_DOOR_OPEN_METHOD_PWD_OR_CARD_OR_FINGERPRINT")]
		public const int CfgDoorOpenMethodPwdOrCardOrFingerprint = (int) 8;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='CFG_DOOR_OPEN_METHOD']/field[@name='CFG_DOOR_OPEN_METHOD_SECTION']"
		[Register ("CFG_DOOR_OPEN_METHOD_SECTION")]
		public const int CfgDoorOpenMethodSection = (int) 6;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='CFG_DOOR_OPEN_METHOD']/field[@name='CFG_DOOR_OPEN_METHOD_UNKNOWN']"
		[Register ("CFG_DOOR_OPEN_METHOD_UNKNOWN")]
		public const int CfgDoorOpenMethodUnknown = (int) 0;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='CFG_DOOR_OPEN_METHOD']/field[@name='CFG_DOOR_OPEN_METHOD_USERID_AND_PWD']"
		[Register ("CFG_DOOR_OPEN_METHOD_USERID_AND_PWD")]
		public const int CfgDoorOpenMethodUseridAndPwd = (int) 17;

		/// <summary>
		/// Used only for the class handle and the constructor. The constants above need no JNI
		/// lookup, because C# const values are compiled into the code that uses them. Changing a
		/// value here therefore does not reach already-built callers until they are recompiled.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/CFG_DOOR_OPEN_METHOD", typeof (CFG_DOOR_OPEN_METHOD));

		/// <summary>
		/// Hides the base class_ref so it yields this Java class rather than java/lang/Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		
		/// <summary>
		/// Gives base-class code this class's member table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Xamarin.Android generated wrapper type.")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// The runtime compares an instance's real type with this to tell whether a call reaches
		/// this class or a managed subclass; it always names this class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Xamarin.Android generated wrapper type.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Lint", "ObsoleteSymbol", Justification = "Xamarin.Android generated wrapper type.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Interoperability", "SYSLIB0050:Type or member is obsolete", Justification = "Xamarin.Android generated wrapper type.")]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Xamarin.Android generated wrapper type.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Lint", "ObsoleteSymbol", Justification = "Xamarin.Android generated wrapper type.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Interoperability", "SYSLIB0050:Type or member is obsolete", Justification = "Xamarin.Android generated wrapper type.")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		
		/// <summary>
		/// Wraps a Java object that already exists; transfer decides whether this peer takes over
		/// javaReference.
		/// </summary>
		protected CFG_DOOR_OPEN_METHOD (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='CFG_DOOR_OPEN_METHOD']/constructor[@name='CFG_DOOR_OPEN_METHOD' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe CFG_DOOR_OPEN_METHOD () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Non-zero means the runtime is building this peer around an existing Java object, so
			// nothing new is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				
				// The Java object created here carries no fields that this wrapper exposes, and
				// the constants above are read through the type name without any instance.
				// GetType() is passed so that a subclass gets its own Java counterpart.
				var __rm = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle is set before the Java ()V constructor runs in FinishCreateInstance,
				// so callbacks made from it find this peer.
				SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
	}
}
