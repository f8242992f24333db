/*
 * Wraps a Java class of UPnP port-mapping status codes as C# integer constants: unknown 0, success
 * 1 and error 2. Unknown is 0, so an unset int reads as unknown rather than as a failed mapping.
 * The class holds no state beyond the Java handle. The class handle, member table and threshold
 * properties all read the static _members table built from the Java class name. The constants are
 * compiled into callers, so their values must stay equal to the Java fields named in the Register
 * attributes.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK {
	/// <summary>
	/// <para>Upnp映射状态类型 </para>
	/// </summary>
	/// <java-name>
	/// com/company/NetSDK/EM_UPNP_STATUS_TYPE
	/// </java-name>
	[global::Android.Runtime.Register ("com/company/NetSDK/EM_UPNP_STATUS_TYPE", DoNotGenerateAcw=true)]
	public class EM_UPNP_STATUS_TYPE : global::Java.Lang.Object, global::Java.IO.ISerializable {

		/// <summary>
		/// Returns the bound Java class handle, fetched from _members each time it is read.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base class the member table it uses to reach the Java class's fields and
		/// methods.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2091:'this' argument does not satisfy 'DynamicallyAccessedMemberTypes.PublicConstructors' in call to target method. The return value of the source method does not have matching annotations.", Justification = "We're just forwarding the 'this' instance, trimming doesn't apply")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The threshold values tell the runtime whether an instance is exactly this binding or a
		/// managed subclass. Both derive from _members.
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
		/// Used by the runtime to wrap an existing Java reference. Ownership of that reference
		/// follows the transfer argument.
		/// </summary>
		protected EM_UPNP_STATUS_TYPE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Created once, during static initialization, and shared by every instance.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/company/NetSDK/EM_UPNP_STATUS_TYPE", typeof (EM_UPNP_STATUS_TYPE));



		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_UPNP_STATUS_TYPE']/constructor[@name='EM_UPNP_STATUS_TYPE' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe EM_UPNP_STATUS_TYPE () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Stops here when the base constructor has already attached a Java object, so that
			// object is not replaced.
			if (Handle != IntPtr.Zero)
				return;

			// Begins creating a Java object through the "()V" constructor signature, keyed by the
			// runtime type.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Takes ownership of the returned local reference. The handle must be set before
			// FinishCreateInstance is given this peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Invokes the Java parameterless constructor on the bound object.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// <para>失败 </para>
		/// </summary>
		/// <java-name>
		/// EM_UPNP_STATUS_ERROR
		/// </java-name>
		[Register ("EM_UPNP_STATUS_ERROR")]
		public const int EmUpnpStatusError = (int) 2;

		/// <summary>
		/// <para>成功 </para>
		/// </summary>
		/// <java-name>
		/// EM_UPNP_STATUS_SUCCESS
		/// </java-name>
		[Register ("EM_UPNP_STATUS_SUCCESS")]
		public const int EmUpnpStatusSuccess = (int) 1;

		/// <summary>
		/// <para>未知 </para>
		/// </summary>
		/// <java-name>
		/// EM_UPNP_STATUS_UNKNOWN
		/// </java-name>
		[Register ("EM_UPNP_STATUS_UNKNOWN")]
		public const int EmUpnpStatusUnknown = (int) 0;
	}
}
