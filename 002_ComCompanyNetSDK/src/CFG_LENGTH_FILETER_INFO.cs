/*
 * Binds the Java class com/company/NetSDK/CFG_LENGTH_FILETER_INFO, which has five int fields.
 * Getters and setters go straight to the Java object's fields by "name.I" keys, so the managed
 * side holds no state beyond the Java handle. The public constructor attaches a new Java object
 * before any field can be read. Any rule linking nMinLen and nMaxLen is not enforced here; each
 * value is written on its own.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK
{

	[global::Android.Runtime.Register ("com/company/NetSDK/CFG_LENGTH_FILETER_INFO", DoNotGenerateAcw=true)]
	public class CFG_LENGTH_FILETER_INFO : global::Java.Lang.Object, global::Java.IO.ISerializable {

		/// <summary>
		/// Resolves the Java class by this exact path for all instances; a mismatch makes every
		/// field lookup fail.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/CFG_LENGTH_FILETER_INFO", typeof (CFG_LENGTH_FILETER_INFO));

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
		/// Wraps an existing Java object; no Java constructor runs.
		/// </summary>
		protected CFG_LENGTH_FILETER_INFO (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe CFG_LENGTH_FILETER_INFO ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when the base already attached a Java object, so only one Java object
			// backs this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The local reference from StartCreateInstance is handed to the wrapper by
				// SetHandle before FinishCreateInstance is called with this.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		[global::Android.Runtime.RegisterAttribute ("emFilterType")]
		public int EmFilterType {
			get {
				return _members.InstanceFields.GetInt32Value ("emFilterType.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("emFilterType.I", this, value);
			}
		}


		[global::Android.Runtime.RegisterAttribute ("emMeasureMode")]
		public int EmMeasureMode {
			get {
				return _members.InstanceFields.GetInt32Value ("emMeasureMode.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("emMeasureMode.I", this, value);
			}
		}


		[global::Android.Runtime.RegisterAttribute ("nDetectType")]
		public int NDetectType {
			get {
				return _members.InstanceFields.GetInt32Value ("nDetectType.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nDetectType.I", this, value);
			}
		}


		[global::Android.Runtime.RegisterAttribute ("nMaxLen")]
		public int NMaxLen {
			get {
				return _members.InstanceFields.GetInt32Value ("nMaxLen.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nMaxLen.I", this, value);
			}
		}


		/// <summary>
		/// Written on its own, so a minimum larger than nMaxLen is stored just as given.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("nMinLen")]
		public int NMinLen {
			get {
				return _members.InstanceFields.GetInt32Value ("nMinLen.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nMinLen.I", this, value);
			}
		}
	}
}
