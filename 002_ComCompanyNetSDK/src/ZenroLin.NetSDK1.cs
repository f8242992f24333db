/*
 * Wraps a Java class that holds a double, two ints and an array of NET_PARTITION_STATE objects,
 * and lets C# read and write those fields in place over JNI. Scalar properties use the typed field
 * getters and setters, while the array property converts between a managed list and a Java array
 * through temporary local references. All accessors share the static _members table, and each one
 * requires the handle that the public constructor attaches.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Company.NetSDK
{
    /// <summary>
    /// Maps this type to its Java class without generating a Java callable wrapper for it.
    /// </summary>
    [global::Android.Runtime.Register("com/company/NetSDK/NET_HDD_STATE", DoNotGenerateAcw=true)]
    public class NET_HDD_STATE : global::Java.Lang.Object, global::Java.IO.ISerializable
    {
        [global::Android.Runtime.RegisterAttribute("dbTotalSize")]
        public double DbTotalSize {
            get {
                // The ".D" signature reads the field as a Java double; a mismatch with the Java
                // field type would fail at lookup.
                return _members.InstanceFields.GetDoubleValue ("dbTotalSize.D", this);
            }
            set {
                _members.InstanceFields.SetValue ("dbTotalSize.D", this, value);
            }
        }

        [global::Android.Runtime.RegisterAttribute("nPartitionNum")]
        public int NPartitionNum {
            get {
                // Plain int field read; no conversion or range check is done on either side.
                return _members.InstanceFields.GetInt32Value ("nPartitionNum.I", this);
            }
            set {
                _members.InstanceFields.SetValue ("nPartitionNum.I", this, value);
            }
        }

        [global::Android.Runtime.RegisterAttribute("nState")]
        public int NState {
            get {
                return _members.InstanceFields.GetInt32Value ("nState.I", this);
            }
            set {
                _members.InstanceFields.SetValue ("nState.I", this, value);
            }
        }

        [global::Android.Runtime.RegisterAttribute("stuPartitions")]
        public global::System.Collections.Generic.IList<global::Com.Company.NetSDK.NET_PARTITION_STATE> StuPartitions {
            get {
            		// Fetches the object array as a local reference and gives it to the returned
            		// list, which wraps each element as a NET_PARTITION_STATE peer.
            		return global::Android.Runtime.JavaArray<global::Com.Company.NetSDK.NET_PARTITION_STATE>.FromJniHandle (_members.InstanceFields.GetObjectValue ("stuPartitions.[Lcom/company/NetSDK/NET_PARTITION_STATE;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
            		// Builds a Java array of NET_PARTITION_STATE from the managed list as a
            		// temporary local reference.
            		global::System.IntPtr local_value = global::Android.Runtime.JavaArray<global::Com.Company.NetSDK.NET_PARTITION_STATE>.ToLocalJniHandle (value);
            	try {
            _members.InstanceFields.SetValue ("stuPartitions.[Lcom/company/NetSDK/NET_PARTITION_STATE;", this, new JniObjectReference (local_value));
            	} finally {
				// Frees the temporary reference whether or not SetValue succeeds; the field itself
				// keeps the array alive on the Java side.
				JNIEnv.DeleteLocalRef (local_value);
            	}
            }
        }

        /// <summary>
        /// JNI class handle drawn from the shared member table.
        /// </summary>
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

		/// <summary>
		/// Tells the base class which Java class backs this type.
		/// </summary>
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
		/// Runtime entry point for wrapping an existing Java object rather than creating a new one.
		/// </summary>
		protected NET_HDD_STATE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Caches the Java class and the field and constructor IDs that every accessor uses.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_HDD_STATE", typeof (NET_HDD_STATE));
		
		[Register (".ctor", "()V", "")]
		public unsafe NET_HDD_STATE () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a handle was already attached during base construction.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Takes ownership of the new object's local reference so this wrapper controls its
				// lifetime.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Finishes the two-step creation with the same ()V signature used to start it.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
	}
}
