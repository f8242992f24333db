/*
 * Defines the integer result codes for a package upload, read from a Java class: unknown 0,
 * succeed 1 and failed 2. Any value outside 0 to 2, for example 3, matches none of the names.
 * Because unknown is 0, a default int reads as unknown rather than as success or failure. All
 * runtime plumbing, meaning the class handle, member table and threshold values, is drawn from the
 * static _members table. The constructor either keeps a Java object that is already bound or
 * creates one. The constants are compiled into the code that uses them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK {
	/// <summary>
	/// <para>升级包上传结果 </para>
	/// </summary>
	/// <java-name>
	/// com/company/NetSDK/EM_UPLOAD_FLAG
	/// </java-name>
	[global::Android.Runtime.Register ("com/company/NetSDK/EM_UPLOAD_FLAG", DoNotGenerateAcw=true)]
	public class EM_UPLOAD_FLAG : global::Java.Lang.Object, global::Java.IO.ISerializable {

		/// <summary>
		/// Provides the JNI class handle, resolved through _members each time.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Java member calls made by the base object go through the table returned here.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2091:'this' argument does not satisfy 'DynamicallyAccessedMemberTypes.PublicConstructors' in call to target method. The return value of the source method does not have matching annotations.", Justification = "We're just forwarding the 'this' instance, trimming doesn't apply")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Allows the runtime to distinguish a plain instance of this binding from a managed
		/// subclass when it dispatches calls.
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
		/// Wraps a Java object the runtime already references. The transfer argument governs
		/// ownership of that reference.
		/// </summary>
		protected EM_UPLOAD_FLAG (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Shared by all instances and created once, when the type is initialized.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/company/NetSDK/EM_UPLOAD_FLAG", typeof (EM_UPLOAD_FLAG));



		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_UPLOAD_FLAG']/constructor[@name='EM_UPLOAD_FLAG' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe EM_UPLOAD_FLAG () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached, so nothing more is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// Starts the Java-side creation using the no-argument signature and this object's
			// runtime type.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Binds and takes ownership of the new local reference. It has to come before the
			// finishing call, which uses this peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Executes the Java constructor to finish the new object.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// <para>失败 </para>
		/// </summary>
		/// <java-name>
		/// EM_UPLOAD_FLAG_FAILED
		/// </java-name>
		[Register ("EM_UPLOAD_FLAG_FAILED")]
		public const int EmUploadFlagFailed = (int) 2;

		/// <summary>
		/// <para>成功 </para>
		/// </summary>
		/// <java-name>
		/// EM_UPLOAD_FLAG_SUCCEED
		/// </java-name>
		[Register ("EM_UPLOAD_FLAG_SUCCEED")]
		public const int EmUploadFlagSucceed = (int) 1;

		/// <summary>
		/// <para>未知 </para>
		/// </summary>
		/// <java-name>
		/// EM_UPLOAD_FLAG_UNKNOWN
		/// </java-name>
		[Register ("EM_UPLOAD_FLAG_UNKNOWN")]
		public const int EmUploadFlagUnknown = (int) 0;
	}
}
