/*
 * Wraps a Java configuration object with two fields, the boolean bEnable and the object field
 * stTimeShecule of type NET_CFG_TIME_SCHEDULE, and reads or writes them through JNI on every
 * property access. Instances either create their Java object in the public constructor or wrap an
 * existing one through the protected constructor; both paths use the static _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_STATIONARY_OPEN']"
	[global::Android.Runtime.Register ("com/company/NetSDK/NET_CFG_STATIONARY_OPEN", DoNotGenerateAcw=true)]
	public class NET_CFG_STATIONARY_OPEN : global::Java.Lang.Object, global::Java.IO.ISerializable {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_STATIONARY_OPEN']/field[@name='bEnable']"
		[Register ("bEnable")]
		public bool BEnable {
			// No managed field backs this value; every get asks the Java object, so a change made
			// from Java code is seen at once.
			get {
				return _members.InstanceFields.GetBooleanValue ("bEnable.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("bEnable.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_STATIONARY_OPEN']/field[@name='stTimeShecule']"
		[Register ("stTimeShecule")]
		public NET_CFG_TIME_SCHEDULE StTimeShecule {
			get {
				// Returns a fresh managed wrapper around a local reference to whatever object the
				// Java field holds at this moment; the wrapper owns and frees that reference.
				return GetObject<NET_CFG_TIME_SCHEDULE> (_members.InstanceFields.GetObjectValue ("stTimeShecule.Lcom/company/NetSDK/NET_CFG_TIME_SCHEDULE;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The Java field ends up referring to the given object; the temporary local
				// reference is deleted afterwards in the finally block whether or not SetValue
				// succeeds.
				var __dest = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("stTimeShecule.Lcom/company/NetSDK/NET_CFG_TIME_SCHEDULE;", this, new JniObjectReference (__dest));
				} finally {
					JNIEnv.DeleteLocalRef (__dest);
				}
			}
		}

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object code the same member table this class uses, so its JNI
		/// lookups target this Java class.
		/// </summary>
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

		/// <summary>
		/// Wraps a Java object that already exists, as when a getter such as one returning this
		/// type builds a wrapper with GetObject; transfer states who owns javaReference.
		/// </summary>
		protected NET_CFG_STATIONARY_OPEN (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_CFG_STATIONARY_OPEN", typeof (NET_CFG_STATIONARY_OPEN));
		[Register (".ctor", "()V", "")]
		public unsafe NET_CFG_STATIONARY_OPEN () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// GetType() is passed rather than a fixed type, so a derived managed class is taken
			// into account when the Java object is created.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
