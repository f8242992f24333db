/*
 * Wraps a Java class with three int fields and one byte-array field, reading and writing them in
 * place over JNI. The int properties use the typed field getters and setters, while the byte-array
 * property copies the value into a Java array through a temporary local reference that it frees
 * after storing. All members share the static _members lookup table, and a Java object must be
 * attached by the public constructor before any accessor runs.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Company.NetSDK
{
    /// <summary>
    /// Maps this type to its Java class; no Java callable wrapper is generated.
    /// </summary>
    [global::Android.Runtime.Register("com/company/NetSDK/NET_HISTORY_HUMAN_IMAGE_INFO", DoNotGenerateAcw=true)]
    public class NET_HISTORY_HUMAN_IMAGE_INFO : global::Java.Lang.Object, global::Java.IO.ISerializable
    {
        [global::Android.Runtime.RegisterAttribute("nHeight")]
        public int NHeight {
            get {
                // Int read with the ".I" signature; nothing checks the value against NWidth or
                // NLength.
                return _members.InstanceFields.GetInt32Value ("nHeight.I", this);
            }
            set {
                _members.InstanceFields.SetValue ("nHeight.I", this, value);
            }
        }

        [global::Android.Runtime.RegisterAttribute("nLength")]
        public int NLength {
            get {
                // Raw int field; the value is returned as stored.
                return _members.InstanceFields.GetInt32Value ("nLength.I", this);
            }
            set {
                _members.InstanceFields.SetValue ("nLength.I", this, value);
            }
        }

        [global::Android.Runtime.RegisterAttribute("nWidth")]
        public int NWidth {
            get {
                return _members.InstanceFields.GetInt32Value ("nWidth.I", this);
            }
            set {
                _members.InstanceFields.SetValue ("nWidth.I", this, value);
            }
        }

        [global::Android.Runtime.RegisterAttribute("szFilePath")]
        public global::System.Collections.Generic.IList<byte> SzFilePath {
            get {
            		// Gets the byte array as a local reference that the returned list takes over,
            		// so the caller frees nothing.
            		return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("szFilePath.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
            		// Builds a Java byte array from the managed list as a temporary local
            		// reference.
            		global::System.IntPtr local_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
            	try {
            _members.InstanceFields.SetValue ("szFilePath.[B", this, new JniObjectReference (local_value));
            	} finally {
				// The field keeps its own reference, so this temporary one is freed here even when
				// SetValue throws.
				JNIEnv.DeleteLocalRef (local_value);
            	}
            }
        }

        internal static IntPtr class_ref {
            get {
                // JNI class handle from the shared member table.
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
			// Tells the base class which Java class backs this binding.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Runtime hook for wrapping an already existing Java object.
		/// </summary>
		protected NET_HISTORY_HUMAN_IMAGE_INFO (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Caches the class, field and constructor IDs used by all members.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_HISTORY_HUMAN_IMAGE_INFO", typeof (NET_HISTORY_HUMAN_IMAGE_INFO));
		
		[Register (".ctor", "()V", "")]
		public unsafe NET_HISTORY_HUMAN_IMAGE_INFO () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early if a handle is already attached, so no duplicate Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Starts creating the Java object with the no-argument constructor, passing the
				// runtime type.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Takes ownership of the local reference before construction is completed.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
	}
}
