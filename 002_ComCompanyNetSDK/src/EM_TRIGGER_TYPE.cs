/*
 * Exposes a Java class's trigger-kind integer constants to C# through a binding peer: car
 * inspection device 0, radar 1, video 2 and unknown -1. Unknown is negative here, so a
 * zero-initialized int reads as car inspection, not unknown. The static _members table links the
 * managed type to the Java class name, and each handle and type property below reads from it. The
 * constants are C# const values, so their numbers are compiled into calling code and must match
 * the Java fields named in each Register attribute.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK {
	/// <summary>
	/// <para>触发类型 </para>
	/// </summary>
	/// <java-name>
	/// com/company/NetSDK/EM_TRIGGER_TYPE
	/// </java-name>
	[global::Android.Runtime.Register ("com/company/NetSDK/EM_TRIGGER_TYPE", DoNotGenerateAcw=true)]
	public class EM_TRIGGER_TYPE : global::Java.Lang.Object, global::Java.IO.ISerializable {

		/// <summary>
		/// Raw JNI class handle of the bound Java class. It is fetched from the shared _members
		/// table on each read rather than stored in a field here.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object this type's member table, so method and field lookups
		/// made for an instance resolve against the bound Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2091:'this' argument does not satisfy 'DynamicallyAccessedMemberTypes.PublicConstructors' in call to target method. The return value of the source method does not have matching annotations.", Justification = "We're just forwarding the 'this' instance, trimming doesn't apply")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime compares the threshold class and type with an instance's real type to tell
		/// an exact binding instance from a managed subclass. Both values come from _members so
		/// they stay consistent.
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
		/// Wraps a Java object that already exists. The transfer value decides whether the wrapper
		/// takes over the given reference or leaves it with the caller.
		/// </summary>
		protected EM_TRIGGER_TYPE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// This field is declared after the members that read it, but a static initializer runs
		/// during type initialization, before any of those getters can execute.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/company/NetSDK/EM_TRIGGER_TYPE", typeof (EM_TRIGGER_TYPE));



		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='EM_TRIGGER_TYPE']/constructor[@name='EM_TRIGGER_TYPE' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe EM_TRIGGER_TYPE () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor can already have bound a handle, for example when the Java side
			// created the object first. In that case that handle is kept and no second Java object
			// is made.
			if (Handle != IntPtr.Zero)
				return;

			// Begins creating a Java object with the no-argument JNI signature "()V". Passing
			// GetType() lets a managed subclass be matched to its own Java class.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle must be stored before the next step, because that step passes this peer
			// to Java. TransferLocalRef makes the wrapper take over the returned local reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor on the object now bound to this peer.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// <para>车检器触发 </para>
		/// </summary>
		/// <java-name>
		/// EM_TRIGGER_TYPE_CAR_INSPECTION_DEV
		/// </java-name>
		[Register ("EM_TRIGGER_TYPE_CAR_INSPECTION_DEV")]
		public const int EmTriggerTypeCarInspectionDev = (int) 0;

		/// <summary>
		/// <para>雷达触发 </para>
		/// </summary>
		/// <java-name>
		/// EM_TRIGGER_TYPE_DADAR
		/// </java-name>
		[Register ("EM_TRIGGER_TYPE_DADAR")]
		public const int EmTriggerTypeDadar = (int) 1;

		/// <summary>
		/// <para>未知 </para>
		/// </summary>
		/// <java-name>
		/// EM_TRIGGER_TYPE_UNKNOWN
		/// </java-name>
		[Register ("EM_TRIGGER_TYPE_UNKNOWN")]
		public const int EmTriggerTypeUnknown = (int) -1;

		/// <summary>
		/// <para>视频触发 </para>
		/// </summary>
		/// <java-name>
		/// EM_TRIGGER_TYPE_VIDEO
		/// </java-name>
		[Register ("EM_TRIGGER_TYPE_VIDEO")]
		public const int EmTriggerTypeVideo = (int) 2;
	}
}
