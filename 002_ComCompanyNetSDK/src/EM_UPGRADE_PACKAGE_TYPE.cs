/*
 * Maps a Java class's upgrade-package categories to C# integer constants: unknown 0, regular 1 and
 * emergency 2. Unknown is 0, so a default int value falls into the unknown category. The static
 * _members table, built from the Java class name and this type, backs the JNI class handle, the
 * member table and the threshold properties. Instances keep no state of their own beyond the Java
 * handle set during construction. The const values are compiled into callers and must stay equal
 * to the Java fields named in the Register attributes.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK {
	/// <summary>
	/// <para>升级包类型 </para>
	/// </summary>
	/// <java-name>
	/// com/company/NetSDK/EM_UPGRADE_PACKAGE_TYPE
	/// </java-name>
	[global::Android.Runtime.Register ("com/company/NetSDK/EM_UPGRADE_PACKAGE_TYPE", DoNotGenerateAcw=true)]
	public class EM_UPGRADE_PACKAGE_TYPE : global::Java.Lang.Object, global::Java.IO.ISerializable {

		/// <summary>
		/// JNI handle of the Java class, taken from the shared member table on each read.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Directs the base object's Java lookups to this class's member table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2091:'this' argument does not satisfy 'DynamicallyAccessedMemberTypes.PublicConstructors' in call to target method. The return value of the source method does not have matching annotations.", Justification = "We're just forwarding the 'this' instance, trimming doesn't apply")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Used by the runtime, together with the threshold type below, to choose between an
		/// exact-type call and a call made for a managed subclass.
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
		/// Runtime entry point for wrapping a Java object that already exists. The transfer
		/// argument settles who owns the reference.
		/// </summary>
		protected EM_UPGRADE_PACKAGE_TYPE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Built once during static initialization, before any getter above can read it.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/company/NetSDK/EM_UPGRADE_PACKAGE_TYPE", typeof (EM_UPGRADE_PACKAGE_TYPE));



		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_UPGRADE_PACKAGE_TYPE']/constructor[@name='EM_UPGRADE_PACKAGE_TYPE' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe EM_UPGRADE_PACKAGE_TYPE () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a handle is already bound, so the existing Java object is kept.
			if (Handle != IntPtr.Zero)
				return;

			// Starts constructing a Java object through the "()V" signature, based on the actual
			// runtime type.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The peer takes ownership of the local reference. This must happen before
			// FinishCreateInstance, which receives this peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Calls the Java constructor on the newly bound object.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// <para>应急升级包 </para>
		/// </summary>
		/// <java-name>
		/// EM_UPGRADE_PACKAGE_TYPE_EMERGENCY
		/// </java-name>
		[Register ("EM_UPGRADE_PACKAGE_TYPE_EMERGENCY")]
		public const int EmUpgradePackageTypeEmergency = (int) 2;

		/// <summary>
		/// <para>常规升级包 </para>
		/// </summary>
		/// <java-name>
		/// EM_UPGRADE_PACKAGE_TYPE_REGULAR
		/// </java-name>
		[Register ("EM_UPGRADE_PACKAGE_TYPE_REGULAR")]
		public const int EmUpgradePackageTypeRegular = (int) 1;

		/// <summary>
		/// <para>未知升级包 </para>
		/// </summary>
		/// <java-name>
		/// EM_UPGRADE_PACKAGE_TYPE_UNKNOWN
		/// </java-name>
		[Register ("EM_UPGRADE_PACKAGE_TYPE_UNKNOWN")]
		public const int EmUpgradePackageTypeUnknown = (int) 0;
	}
}
