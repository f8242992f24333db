/*
 * Exposes a Java class with three byte-array fields to C# as a managed peer. Each property reads
 * or writes the Java field directly through JNI by field name and signature, so nothing is cached
 * on the managed side. Every member goes through the shared static _members table, which resolves
 * the Java class and its fields. The public constructor must create the Java object and attach its
 * handle before any property can be used, because every accessor passes this object's handle to
 * JNI.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Company.NetSDK
{
    /// <summary>
    /// Binds this type to the named Java class; DoNotGenerateAcw keeps the build from generating a
    /// Java callable wrapper, since the Java class already exists.
    /// </summary>
    [global::Android.Runtime.Register("com/company/NetSDK/NET_HANGUP_OVER_SEAS_CLOUD_TO", DoNotGenerateAcw=true)]
    public class NET_HANGUP_OVER_SEAS_CLOUD_TO : global::Java.Lang.Object, global::Java.IO.ISerializable
    {
        [global::Android.Runtime.RegisterAttribute("szCallResourcesType")]
        public global::System.Collections.Generic.IList<byte> SzCallResourcesType {
            get {
            		// Reads the field as a local reference to a Java byte array and hands that
            		// reference to the returned list (TransferLocalRef), so the caller has nothing
            		// to release; each read builds a new wrapper.
            		return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("szCallResourcesType.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
            		// Turns the managed list into a new local reference to a Java byte array,
            		// which is what the field setter takes.
            		global::System.IntPtr local_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
            	try {
            _members.InstanceFields.SetValue ("szCallResourcesType.[B", this, new JniObjectReference (local_value));
            	} finally {
				// The Java field holds its own reference after SetValue, so the temporary local
				// reference is released here, also when SetValue throws, to keep the JNI local
				// reference table from filling up.
				JNIEnv.DeleteLocalRef (local_value);
            	}
            }
        }

        /// <summary>
        /// Same get and set pattern as SzCallResourcesType; the "[B" in the signature marks a byte
        /// array.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("szLongNumber")]
        public global::System.Collections.Generic.IList<byte> SzLongNumber {
            get {
            		return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("szLongNumber.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
            		global::System.IntPtr local_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
            	try {
            _members.InstanceFields.SetValue ("szLongNumber.[B", this, new JniObjectReference (local_value));
            	} finally {
				JNIEnv.DeleteLocalRef (local_value);
            	}
            }
        }

        [global::Android.Runtime.RegisterAttribute("szShortNumber")]
        public global::System.Collections.Generic.IList<byte> SzShortNumber {
            get {
            		return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("szShortNumber.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
            		global::System.IntPtr local_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
            	try {
            _members.InstanceFields.SetValue ("szShortNumber.[B", this, new JniObjectReference (local_value));
            	} finally {
				JNIEnv.DeleteLocalRef (local_value);
            	}
            }
        }

        /// <summary>
        /// JNI handle of the bound Java class, taken from the shared member table.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

		/// <summary>
		/// Hands the base class the member table for this type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type this binding represents.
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
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this wrapper takes over the given reference.
		/// </summary>
		protected NET_HANGUP_OVER_SEAS_CLOUD_TO (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Lookup table for the Java class's fields and constructor, shared by all instances and
		/// used by every accessor.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_HANGUP_OVER_SEAS_CLOUD_TO", typeof (NET_HANGUP_OVER_SEAS_CLOUD_TO));
		
		[Register (".ctor", "()V", "")]
		public unsafe NET_HANGUP_OVER_SEAS_CLOUD_TO () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the handle is already set, the Java object exists and a second one must not be
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Starts creating the Java object through its no-argument constructor, passing the
				// runtime type so a subclass is handled too.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Adopts the returned local reference as this peer's handle before construction is
				// finished.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
	}
}
