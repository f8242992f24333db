/*
 * Gives C# access to the fields of a Java class that combines two ints, an array of
 * NET_EPIDEMIC_AREA_EXPERIENCE objects, a single NET_TIME object and six byte arrays. Every
 * property goes straight to the Java field through the shared static _members table, using the
 * field name plus its JNI type signature. Array and object setters build a temporary local JNI
 * reference, store it in the field and then release it, while the getters wrap the returned local
 * reference in a managed list or peer that takes ownership of it. The public constructor creates
 * the backing Java object, and it must exist before any field is touched.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Company.NetSDK
{
    /// <summary>
    /// Registers the binding against its Java class; no Java callable wrapper is generated because
    /// the class is supplied on the Java side.
    /// </summary>
    [global::Android.Runtime.Register("com/company/NetSDK/NET_HEALTH_CODE_INFO", DoNotGenerateAcw=true)]
    public class NET_HEALTH_CODE_INFO : global::Java.Lang.Object, global::Java.IO.ISerializable
    {
        [global::Android.Runtime.RegisterAttribute("emHealthCodeStatus")]
        public int EmHealthCodeStatus {
            get {
                // Reads the field with the ".I" signature as a 32-bit int; the value is returned
                // as stored, with no mapping to a C# enum.
                return _members.InstanceFields.GetInt32Value ("emHealthCodeStatus.I", this);
            }
            set {
                _members.InstanceFields.SetValue ("emHealthCodeStatus.I", this, value);
            }
        }

        [global::Android.Runtime.RegisterAttribute("nEpidemicAreaExperience")]
        public int NEpidemicAreaExperience {
            get {
                // Another raw int field; nothing here ties its value to the length of the
                // StuEpidemicAreaExperience array, so callers must keep them consistent
                // themselves.
                return _members.InstanceFields.GetInt32Value ("nEpidemicAreaExperience.I", this);
            }
            set {
                _members.InstanceFields.SetValue ("nEpidemicAreaExperience.I", this, value);
            }
        }

        [global::Android.Runtime.RegisterAttribute("stuEpidemicAreaExperience")]
        public global::System.Collections.Generic.IList<global::Com.Company.NetSDK.NET_EPIDEMIC_AREA_EXPERIENCE> StuEpidemicAreaExperience {
            get {
            		// Gets the object array as a local reference and passes ownership of it to the
            		// returned list, whose elements surface as NET_EPIDEMIC_AREA_EXPERIENCE peers.
            		return global::Android.Runtime.JavaArray<global::Com.Company.NetSDK.NET_EPIDEMIC_AREA_EXPERIENCE>.FromJniHandle (_members.InstanceFields.GetObjectValue ("stuEpidemicAreaExperience.[Lcom/company/NetSDK/NET_EPIDEMIC_AREA_EXPERIENCE;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
            		// Creates a Java array of the element type from the managed list as a
            		// temporary local reference.
            		global::System.IntPtr local_value = global::Android.Runtime.JavaArray<global::Com.Company.NetSDK.NET_EPIDEMIC_AREA_EXPERIENCE>.ToLocalJniHandle (value);
            	try {
            _members.InstanceFields.SetValue ("stuEpidemicAreaExperience.[Lcom/company/NetSDK/NET_EPIDEMIC_AREA_EXPERIENCE;", this, new JniObjectReference (local_value));
            	} finally {
				// Released even if SetValue throws, so repeated writes do not pile up local
				// references.
				JNIEnv.DeleteLocalRef (local_value);
            	}
            }
        }

        [global::Android.Runtime.RegisterAttribute("stuQueryTime")]
        public global::Com.Company.NetSDK.NET_TIME StuQueryTime {
            get {
            		// GetObject finds or creates the managed NET_TIME peer for the returned handle
            		// and, with TransferLocalRef, takes over the local reference.
            		return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.NET_TIME> (_members.InstanceFields.GetObjectValue ("stuQueryTime.Lcom/company/NetSDK/NET_TIME;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
            		// JNIEnv.ToLocalJniHandle gives a new local reference to the Java object
            		// behind value, unlike the array setters, which build a new array.
            		global::System.IntPtr local_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
            	try {
            _members.InstanceFields.SetValue ("stuQueryTime.Lcom/company/NetSDK/NET_TIME;", this, new JniObjectReference (local_value));
            	} finally {
				// Releases only the temporary reference; the NET_TIME object itself stays
				// referenced by the field.
				JNIEnv.DeleteLocalRef (local_value);
            	}
            }
        }

        [global::Android.Runtime.RegisterAttribute("szAbnormalCodeReason")]
        public global::System.Collections.Generic.IList<byte> SzAbnormalCodeReason {
            get {
            		// Same byte-array read as the other sz fields: a new list wrapper over a local
            		// reference the wrapper then owns.
            		return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("szAbnormalCodeReason.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
            		// The byte array is built from the managed list before being stored in the
            		// field.
            		global::System.IntPtr local_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
            	try {
            _members.InstanceFields.SetValue ("szAbnormalCodeReason.[B", this, new JniObjectReference (local_value));
            	} finally {
				JNIEnv.DeleteLocalRef (local_value);
            	}
            }
        }

        [global::Android.Runtime.RegisterAttribute("szCitizenID")]
        public global::System.Collections.Generic.IList<byte> SzCitizenID {
            get {
            		// Byte-array field read; the bytes are returned as stored, with no decoding
            		// into a string.
            		return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("szCitizenID.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
            		// Converts the list to a Java byte array held by a temporary local reference.
            		global::System.IntPtr local_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
            	try {
            _members.InstanceFields.SetValue ("szCitizenID.[B", this, new JniObjectReference (local_value));
            	} finally {
				// Frees the temporary reference after the field is set, or after SetValue fails.
				JNIEnv.DeleteLocalRef (local_value);
            	}
            }
        }

        [global::Android.Runtime.RegisterAttribute("szCitizenName")]
        public global::System.Collections.Generic.IList<byte> SzCitizenName {
            get {
            		// Byte-array field; callers have to decode the bytes themselves.
            		return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("szCitizenName.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
            		global::System.IntPtr local_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
            	try {
            _members.InstanceFields.SetValue ("szCitizenName.[B", this, new JniObjectReference (local_value));
            	} finally {
				JNIEnv.DeleteLocalRef (local_value);
            	}
            }
        }

        [global::Android.Runtime.RegisterAttribute("szCurrentAddr")]
        public global::System.Collections.Generic.IList<byte> SzCurrentAddr {
            get {
            		// Byte-array getter following the same ownership rule as the others.
            		return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("szCurrentAddr.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
            		global::System.IntPtr local_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
            	try {
            _members.InstanceFields.SetValue ("szCurrentAddr.[B", this, new JniObjectReference (local_value));
            	} finally {
				JNIEnv.DeleteLocalRef (local_value);
            	}
            }
        }

        [global::Android.Runtime.RegisterAttribute("szPermanentAddr")]
        public global::System.Collections.Generic.IList<byte> SzPermanentAddr {
            get {
            		// Byte-array getter; the "[B" signature must match the Java field type or the
            		// lookup fails.
            		return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("szPermanentAddr.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
            		global::System.IntPtr local_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
            	try {
            _members.InstanceFields.SetValue ("szPermanentAddr.[B", this, new JniObjectReference (local_value));
            	} finally {
				JNIEnv.DeleteLocalRef (local_value);
            	}
            }
        }

        [global::Android.Runtime.RegisterAttribute("szPhoneNumber")]
        public global::System.Collections.Generic.IList<byte> SzPhoneNumber {
            get {
            		// Last byte-array getter; the returned list is built fresh on each read.
            		return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("szPhoneNumber.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
            		global::System.IntPtr local_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
            	try {
            _members.InstanceFields.SetValue ("szPhoneNumber.[B", this, new JniObjectReference (local_value));
            	} finally {
				// Local reference cleanup, matching every other array setter in this class.
				JNIEnv.DeleteLocalRef (local_value);
            	}
            }
        }

        internal static IntPtr class_ref {
            get {
                // JNI class handle held by the shared member table.
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Exposes the shared member table to the Java.Lang.Object base.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Identifies the Java class behind this binding to the base class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Lets the runtime wrap an existing Java instance; transfer decides who releases the
		/// incoming reference.
		/// </summary>
		protected NET_HEALTH_CODE_INFO (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Holds the Java class lookup and caches the field and constructor IDs used by every
		/// accessor in this class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_HEALTH_CODE_INFO", typeof (NET_HEALTH_CODE_INFO));
		
		[Register (".ctor", "()V", "")]
		public unsafe NET_HEALTH_CODE_INFO () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An already attached handle means the Java object was created elsewhere, so creation
			// is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Starts building the Java object with the no-argument constructor, using the
				// runtime type so subclasses work too.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Attaches the new local reference as this wrapper's handle, taking ownership of
				// it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction; the finally block below is empty and releases nothing.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
	}
}
