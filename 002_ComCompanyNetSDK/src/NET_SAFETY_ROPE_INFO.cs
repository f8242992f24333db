/*
 * Managed peer over a serializable Java class with two int fields, emHasSafeRope and
 * nCompliantType. Both are read and written on the Java object through JNI on every access. One
 * static JniPeerMembers, shared by all instances, resolves the Java class and the fields by name
 * and JNI signature. The public constructor creates a new Java object and binds this wrapper to
 * it, and the protected one adopts an existing reference.
 */
using Android.Runtime;
using Java.Interop;
using System;
namespace Com.Company.NetSDK {
	[global::Android.Runtime.Register ("com/company/NetSDK/NET_SAFETY_ROPE_INFO", DoNotGenerateAcw=true)]
	public class NET_SAFETY_ROPE_INFO : global::Java.Lang.Object, global::Java.IO.ISerializable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_SAFETY_ROPE_INFO", typeof (NET_SAFETY_ROPE_INFO));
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
		/// Adopts an existing Java reference, and transfer decides whether the peer takes it over.
		/// </summary>
		protected NET_SAFETY_ROPE_INFO (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// int emHasSafeRope
		[Register ("emHasSafeRope")]
		public int EmHasSafeRope {
			get {
						// Stored as a plain int. Nothing here checks the value, so any Java int
						// can be written.
						return _members.InstanceFields.GetInt32Value ("emHasSafeRope.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("emHasSafeRope.I", this, value);
			}
		}

		// int nCompliantType
		[Register ("nCompliantType")]
		public int NCompliantType {
			get {
						// Each access calls into Java, so the value always matches the Java field.
						return _members.InstanceFields.GetInt32Value ("nCompliantType.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nCompliantType.I", this, value);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_SAFETY_ROPE_INFO']/constructor[@name='NET_SAFETY_ROPE_INFO' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NET_SAFETY_ROPE_INFO () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already bound, so construction stops and
			// none is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Takes over the local reference from StartCreateInstance. It must be set before
				// FinishCreateInstance, which finishes the constructor on this instance.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
	}
}
