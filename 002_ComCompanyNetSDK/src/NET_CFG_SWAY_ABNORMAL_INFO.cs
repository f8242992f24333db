/*
 * Wraps a Java configuration object holding a boolean bEnabled, three double threshold fields and
 * an int nSensitivity, each exposed as a property that reads or writes the Java field through JNI
 * on every access. Setting several properties means several separate JNI writes, and reading them
 * back gives no single consistent snapshot if Java code changes the object in between. Objects
 * come either from the public constructor, which creates the Java object, or from the protected
 * constructor, which wraps one that exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_SWAY_ABNORMAL_INFO']"
	[global::Android.Runtime.Register ("com/company/NetSDK/NET_CFG_SWAY_ABNORMAL_INFO", DoNotGenerateAcw=true)]
	public class NET_CFG_SWAY_ABNORMAL_INFO : global::Java.Lang.Object, global::Java.IO.ISerializable {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_SWAY_ABNORMAL_INFO']/field[@name='bEnabled']"
		[Register ("bEnabled")]
		public bool BEnabled {
			// Z is the JNI code for boolean; the value converts to and from bool with no other
			// handling.
			get {
				return _members.InstanceFields.GetBooleanValue ("bEnabled.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("bEnabled.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_SWAY_ABNORMAL_INFO']/field[@name='dbFrontAndBackThreshold']"
		[Register ("dbFrontAndBackThreshold")]
		public double DbFrontAndBackThreshold {
			// The D type code makes this a 64-bit double on both sides, so values pass without
			// conversion; nothing here checks the range, and NaN or infinity is stored as given.
			get {
				return _members.InstanceFields.GetDoubleValue ("dbFrontAndBackThreshold.D", this);
			}
			set {
				_members.InstanceFields.SetValue ("dbFrontAndBackThreshold.D", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_SWAY_ABNORMAL_INFO']/field[@name='dbLeftAndRightThreshold']"
		[Register ("dbLeftAndRightThreshold")]
		public double DbLeftAndRightThreshold {
			// Same double access as the threshold above, keyed by its own name string; a wrong
			// name would only show up at run time, not at compile time.
			get {
				return _members.InstanceFields.GetDoubleValue ("dbLeftAndRightThreshold.D", this);
			}
			set {
				_members.InstanceFields.SetValue ("dbLeftAndRightThreshold.D", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_SWAY_ABNORMAL_INFO']/field[@name='dbUpAndDownThreshold']"
		[Register ("dbUpAndDownThreshold")]
		public double DbUpAndDownThreshold {
			// Third of the double thresholds; each is an independent field, so setting one leaves
			// the other two unchanged.
			get {
				return _members.InstanceFields.GetDoubleValue ("dbUpAndDownThreshold.D", this);
			}
			set {
				_members.InstanceFields.SetValue ("dbUpAndDownThreshold.D", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_SWAY_ABNORMAL_INFO']/field[@name='nSensitivity']"
		[Register ("nSensitivity")]
		public int NSensitivity {
			// A 32-bit int in both languages; this wrapper enforces no range.
			get {
				return _members.InstanceFields.GetInt32Value ("nSensitivity.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nSensitivity.I", this, value);
			}
		}

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Dynamically invoked by the Android runtime.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members; }
		}

		/// <summary>
		/// The binding runtime compares the instance against this class and ThresholdType to choose
		/// how calls into Java are dispatched, so both must describe the same class as _members.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Dynamically invoked by the Android runtime.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Dynamically invoked by the Android runtime.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Takes over javaReference according to transfer and creates no Java object of its own.
		/// </summary>
		protected NET_CFG_SWAY_ABNORMAL_INFO (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_CFG_SWAY_ABNORMAL_INFO", typeof (NET_CFG_SWAY_ABNORMAL_INFO));
		[Register (".ctor", "()V", "")]
		public unsafe NET_CFG_SWAY_ABNORMAL_INFO () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Stops when a handle is already present so a second Java object is never bound to
			// this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef makes the wrapper take over the local reference from
			// StartCreateInstance, so the handle stays valid after this constructor returns.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
