using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Company.NetSDK
{
	/// <summary>
	/// Registered against the Java class with no Java-side wrapper produced; Serializable adds no
	/// members.
	/// </summary>
	[global::Android.Runtime.Register ("com/company/NetSDK/HUMAN_IMAGE_INFO", DoNotGenerateAcw=true)]
	public class HUMAN_IMAGE_INFO : global::Java.Lang.Object, global::Java.IO.ISerializable {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='HUMAN_IMAGE_INFO']/field[@name='nHeight']"
		[Register ("nHeight")]
		public int NHeight {
			// Values pass through as 32-bit ints in both directions; the class neither relates
			// this field to the others nor checks its range.
			get {
				return _members.InstanceFields.GetInt32Value ("nHeight.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nHeight.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='HUMAN_IMAGE_INFO']/field[@name='nIndexInData']"
		[Register ("nIndexInData")]
		public int NIndexInData {
			get {
				return _members.InstanceFields.GetInt32Value ("nIndexInData.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nIndexInData.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='HUMAN_IMAGE_INFO']/field[@name='nLength']"
		[Register ("nLength")]
		public int NLength {
			get {
				return _members.InstanceFields.GetInt32Value ("nLength.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nLength.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='HUMAN_IMAGE_INFO']/field[@name='nOffSet']"
		[Register ("nOffSet")]
		public int NOffSet {
			// NOffSet is stored independently of NLength and NIndexInData; any combination,
			// negatives included, is written as given.
			get {
				return _members.InstanceFields.GetInt32Value ("nOffSet.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nOffSet.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='HUMAN_IMAGE_INFO']/field[@name='nWidth']"
		[Register ("nWidth")]
		public int NWidth {
			get {
				return _members.InstanceFields.GetInt32Value ("nWidth.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nWidth.I", this, value);
			}
		}

		/// <summary>
		/// Shared per-class lookup table through which all field access, construction and the
		/// overrides below reach the Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/HUMAN_IMAGE_INFO", typeof (HUMAN_IMAGE_INFO));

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
		/// Adopts a Java reference the runtime already has; transfer decides whether the wrapper
		/// owns it.
		/// </summary>
		protected HUMAN_IMAGE_INFO (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='HUMAN_IMAGE_INFO']/constructor[@name='HUMAN_IMAGE_INFO' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe HUMAN_IMAGE_INFO () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An instance already bound to a Java object returns here instead of creating another.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Prepare, bind, then finish: the ()V constructor runs only after this wrapper
				// holds the new object's handle.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
	}
}
#pragma warning restore 1591
