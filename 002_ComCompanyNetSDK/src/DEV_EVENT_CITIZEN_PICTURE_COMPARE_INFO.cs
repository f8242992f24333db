using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

		namespace Com.Company.NetSDK {
	[global::Android.Runtime.Register ("com/company/NetSDK/DEV_EVENT_CITIZEN_PICTURE_COMPARE_INFO", DoNotGenerateAcw=true)]
	public class DEV_EVENT_CITIZEN_PICTURE_COMPARE_INFO : global::Java.Lang.Object, global::Java.IO.ISerializable {
		/// <summary>
		/// "Z" is the JNI signature for a Java boolean; GetBooleanValue converts it to a managed
		/// bool on every read, since no copy is kept here.
		/// </summary>
		[global::Android.Runtime.Register ("bCompareResult")]
		public bool BCompareResult {
			get {
				return _members.InstanceFields.GetBooleanValue ("bCompareResult.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("bCompareResult.Z", this, value);
			}
		}

		[global::Android.Runtime.Register ("bLongTimeValidFlag")]
		public bool BLongTimeValidFlag {
			get {
				return _members.InstanceFields.GetBooleanValue ("bLongTimeValidFlag.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("bLongTimeValidFlag.Z", this, value);
			}
		}

		[global::Android.Runtime.Register ("dbPTS")]
		public double DbPTS {
			get {
				// "D" is a Java double; the key must match the Java field's name and type exactly,
				// or the lookup fails when the property is first used.
				return _members.InstanceFields.GetDoubleValue ("dbPTS.D", this);
			}
			set {
				_members.InstanceFields.SetValue ("dbPTS.D", this, value);
			}
		}

		[global::Android.Runtime.Register ("emSex")]
		public int EmSex {
			get {
				// Exposed as a plain int read with the "I" signature; this accessor does no range
				// checking, so any int can be stored.
				return _members.InstanceFields.GetInt32Value ("emSex.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("emSex.I", this, value);
			}
		}

		[global::Android.Runtime.Register ("nChannelID")]
		public int NChannelID {
			get {
				return _members.InstanceFields.GetInt32Value ("nChannelID.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nChannelID.I", this, value);
			}
		}

		[global::Android.Runtime.Register ("nECType")]
		public int NECType {
			get {
				return _members.InstanceFields.GetInt32Value ("nECType.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nECType.I", this, value);
			}
		}

		[global::Android.Runtime.Register ("nEventAction")]
		public int NEventAction {
			get {
				return _members.InstanceFields.GetInt32Value ("nEventAction.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nEventAction.I", this, value);
			}
		}

		[global::Android.Runtime.Register ("nEventID")]
		public int NEventID {
			get {
				return _members.InstanceFields.GetInt32Value ("nEventID.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nEventID.I", this, value);
			}
		}

		[global::Android.Runtime.Register ("nSimilarity")]
		public sbyte NSimilarity {
			get {
				// "B" is a Java byte, which is signed, so it maps to sbyte with range -128 to 127;
				// for example, a stored bit pattern 0xC8 reads back as -56, not 200.
				return _members.InstanceFields.GetSByteValue ("nSimilarity.B", this);
			}
			set {
				_members.InstanceFields.SetValue ("nSimilarity.B", this, value);
			}
		}

		[global::Android.Runtime.Register ("nThreshold")]
		public sbyte NThreshold {
			get {
				return _members.InstanceFields.GetSByteValue ("nThreshold.B", this);
			}
			set {
				// Assigning an sbyte writes the Java byte unchanged; a caller working with values
				// above 127 must convert them, because the property type does not accept them.
				_members.InstanceFields.SetValue ("nThreshold.B", this, value);
			}
		}

		[global::Android.Runtime.Register ("stuBirth")]
		public global::Com.Company.NetSDK.NET_TIME? StuBirth {
			get {
				// The local reference from GetObjectValue is given to the wrapper through
				// TransferLocalRef, so the getter does not release it.
				return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.NET_TIME> (_members.InstanceFields.GetObjectValue ("stuBirth.Lcom/company/NetSDK/NET_TIME;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// A temporary local handle is made for the store and deleted in finally, so it is
				// released even when SetValue throws; the field keeps its own reference to the
				// Java object.
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("stuBirth.Lcom/company/NetSDK/NET_TIME;", this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		[global::Android.Runtime.Register ("stuImageInfo")]
		public global::System.Collections.Generic.IList<global::Com.Company.NetSDK.CITIZEN_PICTURE_COMPARE_IMAGE_INFO> StuImageInfo {
			get {
				// "[L...;" names an array of that Java class; JavaArray wraps the returned array
				// handle and owns its local reference afterwards.
				return global::Android.Runtime.JavaArray<global::Com.Company.NetSDK.CITIZEN_PICTURE_COMPARE_IMAGE_INFO>.FromJniHandle (_members.InstanceFields.GetObjectValue ("stuImageInfo.[Lcom/company/NetSDK/CITIZEN_PICTURE_COMPARE_IMAGE_INFO;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The managed list is converted into a Java array local handle, stored in the
				// field and released in finally.
				var __v = global::Android.Runtime.JavaArray<global::Com.Company.NetSDK.CITIZEN_PICTURE_COMPARE_IMAGE_INFO>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("stuImageInfo.[Lcom/company/NetSDK/CITIZEN_PICTURE_COMPARE_IMAGE_INFO;", this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		[global::Android.Runtime.Register ("stuUTC")]
		public global::Com.Company.NetSDK.NET_TIME_EX? StuUTC {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.NET_TIME_EX> (_members.InstanceFields.GetObjectValue ("stuUTC.Lcom/company/NetSDK/NET_TIME_EX;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("stuUTC.Lcom/company/NetSDK/NET_TIME_EX;", this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		[global::Android.Runtime.Register ("stuValidityEnd")]
		public global::Com.Company.NetSDK.NET_TIME? StuValidityEnd {
			get {
				// Same pattern as the other NET_TIME fields: the field is read through a fresh
				// local reference that the wrapper then owns.
				return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.NET_TIME> (_members.InstanceFields.GetObjectValue ("stuValidityEnd.Lcom/company/NetSDK/NET_TIME;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("stuValidityEnd.Lcom/company/NetSDK/NET_TIME;", this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		[global::Android.Runtime.Register ("stuValidityStart")]
		public global::Com.Company.NetSDK.NET_TIME? StuValidityStart {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.NET_TIME> (_members.InstanceFields.GetObjectValue ("stuValidityStart.Lcom/company/NetSDK/NET_TIME;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The local handle lives only across SetValue; deleting it in finally releases
				// that local reference once the field has been set.
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("stuValidityStart.Lcom/company/NetSDK/NET_TIME;", this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		[global::Android.Runtime.Register ("szAddress")]
		public global::System.Collections.Generic.IList<byte> SzAddress {
			get {
				// "[B" is a Java byte[]; JavaArray<byte> wraps it and takes its local reference
				// through TransferLocalRef.
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("szAddress.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The list is converted into a Java byte[] local handle, which is deleted in
				// finally once the field has been set.
				var __v = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("szAddress.[B", this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		[global::Android.Runtime.Register ("szAuthority")]
		public global::System.Collections.Generic.IList<byte> SzAuthority {
			get {
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("szAuthority.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("szAuthority.[B", this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		[global::Android.Runtime.Register ("szCitizen")]
		public global::System.Collections.Generic.IList<byte> SzCitizen {
			get {
				// Reads the current array from the Java field on each call, so two reads return
				// two separate wrappers.
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("szCitizen.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("szCitizen.[B", this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		[global::Android.Runtime.Register ("szName")]
		public global::System.Collections.Generic.IList<byte> SzName {
			get {
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("szName.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("szName.[B", this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		[global::Android.Runtime.Register ("szNumber")]
		public global::System.Collections.Generic.IList<byte> SzNumber {
			get {
				// As with the other byte-array fields, ownership of the returned local reference
				// passes to the wrapper.
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("szNumber.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("szNumber.[B", this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		/// <summary>
		/// Ties the Java class path to this managed type; every field key above is resolved against
		/// this class, so the path must match the Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/DEV_EVENT_CITIZEN_PICTURE_COMPARE_INFO", typeof (DEV_EVENT_CITIZEN_PICTURE_COMPARE_INFO));

		internal static IntPtr class_ref {
			get {
				// Handle of the Java class taken from the peer table, the same value
				// ThresholdClass returns.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the base class the same static table that the accessors use, so field and
			// method lookups resolve against one class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// The handle comes from the shared peer table rather than being stored per instance.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; `transfer` says whether the wrapper takes over
		/// `javaReference` or leaves it with the caller.
		/// </summary>
		protected DEV_EVENT_CITIZEN_PICTURE_COMPARE_INFO (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DEV_EVENT_CITIZEN_PICTURE_COMPARE_INFO () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached, the Java peer already exists, so the constructor
			// returns without creating another.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Starts construction with the "()V" no-argument Java constructor, passing the runtime
			// type so a derived class is looked up as itself.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// The handle is attached before FinishCreateInstance, because that call runs the Java
			// constructor against the object this instance already refers to.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

	}
}

#pragma warning restore 1591
