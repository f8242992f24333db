/*
 * Exposes a Java configuration object to C# as a managed wrapper whose three properties read and
 * write the Java fields bEnable, emMotionDetectSensitivityLevel and stuMotionDetectObject through
 * JNI each time they are used, so the wrapper keeps no copy of their values. Every accessor and
 * constructor resolves names against the one static _members table, which pairs the Java class
 * name with this managed type. The public constructor builds a new Java object, and the protected
 * one wraps a Java object that already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_SMART_MOTION_DETECT']"
	[global::Android.Runtime.Register ("com/company/NetSDK/NET_CFG_SMART_MOTION_DETECT", DoNotGenerateAcw=true)]
	public class NET_CFG_SMART_MOTION_DETECT : global::Java.Lang.Object, global::Java.IO.ISerializable {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_SMART_MOTION_DETECT']/field[@name='bEnable']"
		[Register ("bEnable")]
		public bool BEnable {
			// Each read is a fresh JNI field read; the string pairs the Java field name with its
			// JNI type code, Z for boolean.
			get {
				return _members.InstanceFields.GetBooleanValue ("bEnable.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("bEnable.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_SMART_MOTION_DETECT']/field[@name='emMotionDetectSensitivityLevel']"
		[Register ("emMotionDetectSensitivityLevel")]
		public int EmMotionDetectSensitivityLevel {
			// Comes back as a plain int with no range check in this wrapper, so any int the Java
			// side holds, or any int set here, passes through unchanged.
			get {
				return _members.InstanceFields.GetInt32Value ("emMotionDetectSensitivityLevel.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("emMotionDetectSensitivityLevel.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_SMART_MOTION_DETECT']/field[@name='stuMotionDetectObject']"
		[Register ("stuMotionDetectObject")]
		public NET_SMART_MOTION_DETECT_OBJECT StuMotionDetectObject {
			get {
				// GetObjectValue yields a local JNI reference, and TransferLocalRef hands it to
				// the returned wrapper, which takes over releasing it.
				return GetObject<NET_SMART_MOTION_DETECT_OBJECT> (_members.InstanceFields.GetObjectValue ("stuMotionDetectObject.Lcom/company/NetSDK/NET_SMART_MOTION_DETECT_OBJECT;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The local reference for the value lives only for the SetValue call; the finally
				// block deletes it even if SetValue throws, so repeated sets do not pile up local
				// references.
				var __dest = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("stuMotionDetectObject.Lcom/company/NetSDK/NET_SMART_MOTION_DETECT_OBJECT;", this, new JniObjectReference (__dest));
				} finally {
					JNIEnv.DeleteLocalRef (__dest);
				}
			}
		}

		/// <summary>
		/// JNI class handle taken from the shared _members; new hides the base class member of the
		/// same name.
		/// </summary>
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

		protected NET_CFG_SMART_MOTION_DETECT (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Created once for the type and shared by every instance; all field name strings above are
		/// looked up in the Java class it names.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_CFG_SMART_MOTION_DETECT", typeof (NET_CFG_SMART_MOTION_DETECT));
		[Register (".ctor", "()V", "")]
		public unsafe NET_CFG_SMART_MOTION_DETECT () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Java object is already bound to this wrapper, so construction stops rather than
			// making a second one.
			if (Handle != IntPtr.Zero)
				return;

			// Allocation, SetHandle and FinishCreateInstance run in this order so the new Java
			// object is bound to this wrapper before its ()V constructor runs.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
