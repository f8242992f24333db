/*
 * Exposes the fields of a Java object as managed properties, so .NET code can read and write that
 * object's state through JNI. Each property getter and setter goes through the shared static
 * `_members` table and names a Java field by "name.signature". Primitive fields are read and
 * written directly. Object and array fields pass through a temporary JNI local reference. Nothing
 * is cached on the managed side, so every access reads or writes the live Java field. The public
 * constructor creates the backing Java object with its no-argument constructor unless a handle is
 * already attached.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

		namespace Com.Company.NetSDK {
	[global::Android.Runtime.Register ("com/company/NetSDK/DEV_EVENT_BLIND_SPOT_DETECTION_INFO", DoNotGenerateAcw=true)]
	public class DEV_EVENT_BLIND_SPOT_DETECTION_INFO : global::Java.Lang.Object, global::Java.IO.ISerializable {
		/// <summary>
		/// The key "dbPTS.D" is the Java field name plus its JNI type signature, where D means
		/// double; both parts must match the Java class exactly or the field lookup fails at
		/// runtime.
		/// </summary>
		[global::Android.Runtime.Register ("dbPTS")]
		public double DbPTS {
			get {
				return _members.InstanceFields.GetDoubleValue ("dbPTS.D", this);
			}
			set {
				_members.InstanceFields.SetValue ("dbPTS.D", this, value);
			}
		}

		[global::Android.Runtime.Register ("nAction")]
		public int NAction {
			get {
				// The signature "I" marks a Java int, read with GetInt32Value; the same pattern
				// repeats for each int field below.
				return _members.InstanceFields.GetInt32Value ("nAction.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nAction.I", this, value);
			}
		}

		[global::Android.Runtime.Register ("nAlarmLevel")]
		public int NAlarmLevel {
			get {
				return _members.InstanceFields.GetInt32Value ("nAlarmLevel.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nAlarmLevel.I", this, value);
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

		[global::Android.Runtime.Register ("nEventID")]
		public int NEventID {
			get {
				return _members.InstanceFields.GetInt32Value ("nEventID.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nEventID.I", this, value);
			}
		}

		[global::Android.Runtime.Register ("nEventType")]
		public int NEventType {
			get {
				return _members.InstanceFields.GetInt32Value ("nEventType.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nEventType.I", this, value);
			}
		}

		[global::Android.Runtime.Register ("nObjectNum")]
		public int NObjectNum {
			get {
				return _members.InstanceFields.GetInt32Value ("nObjectNum.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nObjectNum.I", this, value);
			}
		}

		[global::Android.Runtime.Register ("nTargetCount")]
		public int NTargetCount {
			get {
				return _members.InstanceFields.GetInt32Value ("nTargetCount.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nTargetCount.I", this, value);
			}
		}

		[global::Android.Runtime.Register ("stuGPS")]
		public global::Com.Company.NetSDK.NET_GPS_STATUS_INFO? StuGPS {
			get {
				// GetObjectValue yields a JNI local reference; TransferLocalRef hands that
				// reference to the returned wrapper, so this getter does not delete it itself.
				return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.NET_GPS_STATUS_INFO> (_members.InstanceFields.GetObjectValue ("stuGPS.Lcom/company/NetSDK/NET_GPS_STATUS_INFO;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The value is turned into a local JNI handle only for the duration of the store;
				// the Java field then holds its own reference, so deleting the local one in
				// finally leaves the field set.
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("stuGPS.Lcom/company/NetSDK/NET_GPS_STATUS_INFO;", this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		[global::Android.Runtime.Register ("stuObjectInfo")]
		public global::System.Collections.Generic.IList<global::Com.Company.NetSDK.NET_BLIND_SPOT_DETECTION_OBJECT_INFO> StuObjectInfo {
			get {
				// "[L...;" is the JNI signature for an array of that Java class; JavaArray wraps
				// the returned array handle and takes over its local reference.
				return global::Android.Runtime.JavaArray<global::Com.Company.NetSDK.NET_BLIND_SPOT_DETECTION_OBJECT_INFO>.FromJniHandle (_members.InstanceFields.GetObjectValue ("stuObjectInfo.[Lcom/company/NetSDK/NET_BLIND_SPOT_DETECTION_OBJECT_INFO;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = global::Android.Runtime.JavaArray<global::Com.Company.NetSDK.NET_BLIND_SPOT_DETECTION_OBJECT_INFO>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("stuObjectInfo.[Lcom/company/NetSDK/NET_BLIND_SPOT_DETECTION_OBJECT_INFO;", this, new JniObjectReference (__v));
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

		[global::Android.Runtime.Register ("szName")]
		public global::System.Collections.Generic.IList<byte> SzName {
			get {
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("szName.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The managed list is converted to a Java byte[] ("[B") local handle before the
				// store and that handle is released in finally, even if SetValue throws.
				var __v = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("szName.[B", this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		[global::Android.Runtime.Register ("szVideoPath")]
		public global::System.Collections.Generic.IList<byte> SzVideoPath {
			get {
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("szVideoPath.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("szVideoPath.[B", this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		/// <summary>
		/// Binds the Java class path to this managed type; every field access, the class handle and
		/// instance creation are resolved through this one static table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/DEV_EVENT_BLIND_SPOT_DETECTION_INFO", typeof (DEV_EVENT_BLIND_SPOT_DETECTION_INFO));

		internal static IntPtr class_ref {
			get {
				// Handle of the Java class itself, taken from the peer table rather than from any
				// instance.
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
			// Returns the same class handle as class_ref, taken from the shared peer table.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used to wrap a Java object that already exists; `transfer` tells the base class whether
		/// the wrapper takes ownership of `javaReference`.
		/// </summary>
		protected DEV_EVENT_BLIND_SPOT_DETECTION_INFO (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DEV_EVENT_BLIND_SPOT_DETECTION_INFO () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached, a Java object exists for this instance, so creating
			// another would leave two peers.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// "()V" selects the Java no-argument constructor; the runtime type is passed instead
			// of this class, so a derived managed type is looked up as itself.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// The new reference must be bound with SetHandle before FinishCreateInstance, which
			// runs the Java constructor against this instance's handle.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

	}
}

#pragma warning restore 1591
