/*
 * Managed peer for a serializable Java class holding two int fields, nHasSafetyShoes and
 * nHasLegalSafetyShoes. Both are read and written directly on the Java object through JNI whenever
 * a property is used. All instances share one static JniPeerMembers that finds the Java class and
 * its fields by name and JNI signature. Create a new Java object with the public constructor, or
 * wrap an existing reference with the protected one.
 */
using Android.Runtime;
using Java.Interop;
using System;
namespace Com.Company.NetSDK {
	[global::Android.Runtime.Register ("com/company/NetSDK/NET_SAFETY_SHOES_INFO", DoNotGenerateAcw=true)]
	public class NET_SAFETY_SHOES_INFO : global::Java.Lang.Object, global::Java.IO.ISerializable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_SAFETY_SHOES_INFO", typeof (NET_SAFETY_SHOES_INFO));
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
		/// Wraps a Java object that already exists. The transfer value says whether this peer takes
		/// the reference over.
		/// </summary>
		protected NET_SAFETY_SHOES_INFO (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// int nHasLegalSafetyShoes
		[Register ("nHasLegalSafetyShoes")]
		public int NHasLegalSafetyShoes {
			get {
						// Reads the Java field on each call. The two fields are separate ints, and
						// nothing here ties one value to the other.
						return _members.InstanceFields.GetInt32Value ("nHasLegalSafetyShoes.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nHasLegalSafetyShoes.I", this, value);
			}
		}

		// int nHasSafetyShoes
		[Register ("nHasSafetyShoes")]
		public int NHasSafetyShoes {
			get {
						return _members.InstanceFields.GetInt32Value ("nHasSafetyShoes.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nHasSafetyShoes.I", this, value);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_SAFETY_SHOES_INFO']/constructor[@name='NET_SAFETY_SHOES_INFO' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NET_SAFETY_SHOES_INFO () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the base already bound a Java object, construction ends here so no second one is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Runs the Java no-argument constructor, signature ()V, for this object's runtime
				// type.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Setting the handle first lets FinishCreateInstance complete the constructor on
				// this instance.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
	}
}
