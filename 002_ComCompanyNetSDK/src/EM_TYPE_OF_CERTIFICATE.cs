/*
 * Mirrors a Java class of identity-document type codes as C# integer constants: unknown 0,
 * identity card 1, Hong Kong, Macau and Taiwan permit 2, passport 3, foreign passport 4, permanent
 * residence permit 5 and other 9. The values are not contiguous, because nothing uses 6 through 8.
 * A range check such as value <= 5 would therefore reject "other" (9), and a loop from 0 to 6
 * would miss it. The class itself carries no data fields. All of its handle and type properties
 * read from the static _members table built from the Java class name. The constants are compiled
 * into callers, so changing one on the Java side requires rebuilding the code that uses it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK {
	/// <summary>
	/// <para>证件类型 </para>
	/// </summary>
	/// <java-name>
	/// com/company/NetSDK/EM_TYPE_OF_CERTIFICATE
	/// </java-name>
	[global::Android.Runtime.Register ("com/company/NetSDK/EM_TYPE_OF_CERTIFICATE", DoNotGenerateAcw=true)]
	public class EM_TYPE_OF_CERTIFICATE : global::Java.Lang.Object, global::Java.IO.ISerializable {

		/// <summary>
		/// Returns the JNI handle of the bound Java class, resolved through _members each time it
		/// is read.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Supplies the member table that the Java.Lang.Object base uses to reach fields and
		/// methods of the bound Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2091:'this' argument does not satisfy 'DynamicallyAccessedMemberTypes.PublicConstructors' in call to target method. The return value of the source method does not have matching annotations.", Justification = "We're just forwarding the 'this' instance, trimming doesn't apply")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The threshold class and type both come from _members. The runtime uses them to tell
		/// direct instances from managed subclasses when it dispatches calls.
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
		/// Wraps an existing Java reference. JniHandleOwnership says whether the new wrapper owns
		/// that reference or only borrows it.
		/// </summary>
		protected EM_TYPE_OF_CERTIFICATE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// A static readonly table is created once, during type initialization, and is shared by
		/// every instance and every static accessor.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/company/NetSDK/EM_TYPE_OF_CERTIFICATE", typeof (EM_TYPE_OF_CERTIFICATE));



		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_TYPE_OF_CERTIFICATE']/constructor[@name='EM_TYPE_OF_CERTIFICATE' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe EM_TYPE_OF_CERTIFICATE () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the base constructor has already attached a Java object to this
			// peer.
			if (Handle != IntPtr.Zero)
				return;

			// Starts making a Java object with the no-argument signature, using the runtime type
			// so that subclasses map to their own Java class.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The returned local reference is handed to the peer here, before the Java constructor
			// runs, because the next call needs this peer's handle.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Invokes the Java no-argument constructor to finish the object.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// <para>护照 </para>
		/// </summary>
		/// <java-name>
		/// EM_TYPE_OF_CERTIFICATE_CHNPASSPORT
		/// </java-name>
		[Register ("EM_TYPE_OF_CERTIFICATE_CHNPASSPORT")]
		public const int EmTypeOfCertificateChnpassport = (int) 3;

		/// <summary>
		/// <para>外国护照 </para>
		/// </summary>
		/// <java-name>
		/// EM_TYPE_OF_CERTIFICATE_FORPASSPORT
		/// </java-name>
		[Register ("EM_TYPE_OF_CERTIFICATE_FORPASSPORT")]
		public const int EmTypeOfCertificateForpassport = (int) 4;

		/// <summary>
		/// <para>港澳台通行证 </para>
		/// </summary>
		/// <java-name>
		/// EM_TYPE_OF_CERTIFICATE_HKMRPERMIT
		/// </java-name>
		[Register ("EM_TYPE_OF_CERTIFICATE_HKMRPERMIT")]
		public const int EmTypeOfCertificateHkmrpermit = (int) 2;

		/// <summary>
		/// <para>身份证 </para>
		/// </summary>
		/// <java-name>
		/// EM_TYPE_OF_CERTIFICATE_IDCARD
		/// </java-name>
		[Register ("EM_TYPE_OF_CERTIFICATE_IDCARD")]
		public const int EmTypeOfCertificateIdcard = (int) 1;

		/// <summary>
		/// <para>其他 </para>
		/// </summary>
		/// <java-name>
		/// EM_TYPE_OF_CERTIFICATE_OTHER
		/// </java-name>
		[Register ("EM_TYPE_OF_CERTIFICATE_OTHER")]
		public const int EmTypeOfCertificateOther = (int) 9;

		/// <summary>
		/// <para>永久居留证 </para>
		/// </summary>
		/// <java-name>
		/// EM_TYPE_OF_CERTIFICATE_PERRESIDENCE_PERMI
		/// </java-name>
		[Register ("EM_TYPE_OF_CERTIFICATE_PERRESIDENCE_PERMI")]
		public const int EmTypeOfCertificatePerresidencePermi = (int) 5;

		/// <summary>
		/// <para>未知 </para>
		/// </summary>
		/// <java-name>
		/// EM_TYPE_OF_CERTIFICATE_UNKNOWN
		/// </java-name>
		[Register ("EM_TYPE_OF_CERTIFICATE_UNKNOWN")]
		public const int EmTypeOfCertificateUnknown = (int) 0;
	}
}
