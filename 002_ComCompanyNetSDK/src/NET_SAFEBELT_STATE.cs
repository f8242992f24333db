/*
 * Managed peer for a serializable Java class that here has no fields of its own, only three int
 * constants: SS_NUKNOW is 0, SS_WITH_SAFE_BELT is 1 and SS_WITHOUT_SAFE_BELT is 2. The value 2 is
 * declared before 1, so declaration order is not value order. Because they are C# constants, their
 * values are compiled into the calling code and reading them never touches Java. The constructors
 * still create or wrap a Java instance through the shared static JniPeerMembers.
 */
using Android.Runtime;
using Java.Interop;
using System;
namespace Com.Company.NetSDK {
	[global::Android.Runtime.Register ("com/company/NetSDK/NET_SAFEBELT_STATE", DoNotGenerateAcw=true)]
	public class NET_SAFEBELT_STATE : global::Java.Lang.Object, global::Java.IO.ISerializable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_SAFEBELT_STATE", typeof (NET_SAFEBELT_STATE));
		internal static new IntPtr class_ref {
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
		/// Wraps an existing Java object. The transfer value says whether the peer takes the
		/// reference over.
		/// </summary>
		protected NET_SAFEBELT_STATE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// int SS_NUKNOW
		[Register ("SS_NUKNOW")]
		public const int SsNuknow = (int) 0;

		// int SS_WITHOUT_SAFE_BELT
		[Register ("SS_WITHOUT_SAFE_BELT")]
		public const int SsWithoutSafeBelt = (int) 2;

		// int SS_WITH_SAFE_BELT
		[Register ("SS_WITH_SAFE_BELT")]
		public const int SsWithSafeBelt = (int) 1;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_SAFEBELT_STATE']/constructor[@name='NET_SAFEBELT_STATE' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NET_SAFEBELT_STATE () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the base already bound a Java object, construction ends here so no second Java
			// instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Calls the Java no-argument constructor, signature ()V, for this object's runtime
				// type. The handle is set next, before FinishCreateInstance completes the call on
				// this instance.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
	}
}
