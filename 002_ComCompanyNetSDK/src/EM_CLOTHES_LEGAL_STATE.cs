/*
 * Binds a Java class into .NET so managed code can read its three int wearing-state constants and
 * create instances over JNI. The static _members table names the Java class, and class_ref,
 * JniPeerMembers, ThresholdClass and ThresholdType all read from it. The public constructor builds
 * a new Java object, while the protected one wraps a reference that already exists. The constants
 * are compile-time values, so reading them never crosses into Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK {
	/// <summary>
	/// <para>/** 衣物状态 */ </para>
	/// </summary>
	/// <java-name>
	/// com/company/NetSDK/EM_CLOTHES_LEGAL_STATE
	/// </java-name>
	[global::Android.Runtime.Register ("com/company/NetSDK/EM_CLOTHES_LEGAL_STATE", DoNotGenerateAcw=true)]
	public class EM_CLOTHES_LEGAL_STATE : global::Java.Lang.Object, global::Java.IO.ISerializable {

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the shared _members table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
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
		/// Wraps an existing Java object; transfer says whether this peer takes over the given
		/// reference or leaves it with the caller.
		/// </summary>
		protected EM_CLOTHES_LEGAL_STATE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The class path here must match the Register attribute on the type, since every JNI
		/// lookup in this class resolves through this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/EM_CLOTHES_LEGAL_STATE", typeof (EM_CLOTHES_LEGAL_STATE));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_CLOTHES_LEGAL_STATE']/constructor[@name='EM_CLOTHES_LEGAL_STATE' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe EM_CLOTHES_LEGAL_STATE () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, this peer is already bound to a Java object, so no
			// second instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The "()V" constructor takes no arguments, so a zero-length buffer is passed.
				JniArgumentValue* __args = stackalloc JniArgumentValue [0];
				JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), __args);
				// The handle is set before FinishCreateInstance so the runtime can link this
				// managed object to the new Java object, and the local reference passes to this
				// peer.
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, __args);
			} finally {
			}
		}
		// The following are fields from: com.company.NetSDK.EM_CLOTHES_LEGAL_STATE

		/// <summary>
		/// <para>/** 未知 */ </para>
		/// </summary>
		/// <java-name>
		/// EM_CLOTHES_LEGAL_STATE_UNKNOWN
		/// </java-name>
		[Register ("EM_CLOTHES_LEGAL_STATE_UNKNOWN")]
		public const int EmClothesLegalStateUnknown = 0;
		/// <summary>
		/// <para>/** 穿着不规范 */ </para>
		/// </summary>
		/// <java-name>
		/// EM_CLOTHES_LEGAL_STATE_WRONGFUL
		/// </java-name>
		[Register ("EM_CLOTHES_LEGAL_STATE_WRONGFUL")]
		public const int EmClothesLegalStateWrongful = 1;
		/// <summary>
		/// <para>/** 穿着规范 */ </para>
		/// </summary>
		/// <java-name>
		/// EM_CLOTHES_LEGAL_STATE_LEGAL
		/// </java-name>
		[Register ("EM_CLOTHES_LEGAL_STATE_LEGAL")]
		public const int EmClothesLegalStateLegal = 2;
	}
}
