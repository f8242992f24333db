/*
 * Binds the Java class com/company/NetSDK/CFG_LCE_STATE_INFO, which has two int fields,
 * unHistGramValue and unLCEValue. Each property reads or writes the live Java field through the
 * shared _members lookup. The public constructor creates the Java object first, so the accessors
 * have a handle to work on.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK
{

	/// <summary>
	/// No Java wrapper is generated, so this class must exist on the Java side under exactly this
	/// name.
	/// </summary>
	[global::Android.Runtime.Register ("com/company/NetSDK/CFG_LCE_STATE_INFO", DoNotGenerateAcw=true)]
	public class CFG_LCE_STATE_INFO : global::Java.Lang.Object, global::Java.IO.ISerializable {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/CFG_LCE_STATE_INFO", typeof (CFG_LCE_STATE_INFO));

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

		protected CFG_LCE_STATE_INFO (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe CFG_LCE_STATE_INFO ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already attached, and creating another would
			// replace it.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creates the Java object with its "()V" constructor, then attaches it before
				// FinishCreateInstance runs on this.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Key "unHistGramValue.I" names an int field; the value is neither cached nor checked on
		/// the managed side.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("unHistGramValue")]
		public int UnHistGramValue {
			get {
				return _members.InstanceFields.GetInt32Value ("unHistGramValue.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("unHistGramValue.I", this, value);
			}
		}


		[global::Android.Runtime.RegisterAttribute ("unLCEValue")]
		public int UnLCEValue {
			get {
				return _members.InstanceFields.GetInt32Value ("unLCEValue.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("unLCEValue.I", this, value);
			}
		}
	}
}
