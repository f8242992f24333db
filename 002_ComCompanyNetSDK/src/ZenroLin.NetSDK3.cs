/*
 * Binds a Java class made of five int fields, letting C# read and write each one directly on the
 * Java object through JNI. Every accessor looks up its field in the shared static _members table
 * by name and ".I" signature. Because the values live only on the Java side, the public
 * constructor must attach a Java object before any property is used. The protected constructor
 * instead wraps a Java object that already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Company.NetSDK
{
    /// <summary>
    /// Registers the binding with its Java class and skips generating a Java callable wrapper.
    /// </summary>
    [global::Android.Runtime.Register("com/company/NetSDK/NET_HELMET_ATTRIBUTE", DoNotGenerateAcw=true)]
    public class NET_HELMET_ATTRIBUTE : global::Java.Lang.Object, global::Java.IO.ISerializable
    {
        [global::Android.Runtime.RegisterAttribute("emHelmetColor")]
        public int EmHelmetColor {
            get {
                // Reads the raw int stored in the Java field; the value is not mapped to a C#
                // enum.
                return _members.InstanceFields.GetInt32Value ("emHelmetColor.I", this);
            }
            set {
                // Writes straight to the Java object; no range check is done on the value.
                _members.InstanceFields.SetValue ("emHelmetColor.I", this, value);
            }
        }

        [global::Android.Runtime.RegisterAttribute("emHelmetState")]
        public int EmHelmetState {
            get {
                return _members.InstanceFields.GetInt32Value ("emHelmetState.I", this);
            }
            set {
                _members.InstanceFields.SetValue ("emHelmetState.I", this, value);
            }
        }

        [global::Android.Runtime.RegisterAttribute("nHasLegalHat")]
        public int NHasLegalHat {
            get {
                // Plain int field; the value is not converted in either direction.
                return _members.InstanceFields.GetInt32Value ("nHasLegalHat.I", this);
            }
            set {
                _members.InstanceFields.SetValue ("nHasLegalHat.I", this, value);
            }
        }

        [global::Android.Runtime.RegisterAttribute("nHelmetFlag")]
        public int NHelmetFlag {
            get {
                // Reads and writes go through JNI each time, so there is no cached copy to keep in
                // step.
                return _members.InstanceFields.GetInt32Value ("nHelmetFlag.I", this);
            }
            set {
                _members.InstanceFields.SetValue ("nHelmetFlag.I", this, value);
            }
        }

        [global::Android.Runtime.RegisterAttribute("nReportFlag")]
        public int NReportFlag {
            get {
                // Same int field pattern as the other properties in this class.
                return _members.InstanceFields.GetInt32Value ("nReportFlag.I", this);
            }
            set {
                _members.InstanceFields.SetValue ("nReportFlag.I", this, value);
            }
        }

        internal static IntPtr class_ref {
            get {
                // Class handle for the bound Java class.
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
			// Tells the base class which Java class stands behind this type.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object.
		/// </summary>
		protected NET_HELMET_ATTRIBUTE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Shared table of the class and field IDs used by every property.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_HELMET_ATTRIBUTE", typeof (NET_HELMET_ATTRIBUTE));
		
		[Register (".ctor", "()V", "")]
		public unsafe NET_HELMET_ATTRIBUTE () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Stops here when the handle was already set, so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Adopts the new object's local reference as this wrapper's handle.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor to finish construction.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
	}
}
