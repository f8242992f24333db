/*
 * Wraps a Java object of class com/company/NetSDK/NET_TRAFFIC_LIST_RECORD so managed code can read
 * and write its fields through JNI. Each property looks up its field by a "name.signature" key in
 * the shared static _members table. It goes to the Java object on every get and set, and nothing
 * is cached on the managed side. Int fields move as plain values. Arrays and nested NET_TIME
 * objects pass through short-lived local references, which each setter deletes once the field
 * holds the value. The no-argument constructor creates and attaches the Java object before any
 * property can reach it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK;

/// <summary>
/// Each instance is a managed peer of one Java object. The Register attribute ties it to the Java
/// class. DoNotGenerateAcw means no Android callable wrapper is produced for this type, so the Java
/// class named here must exist at run time.
/// </summary>
[global::Android.Runtime.Register("com/company/NetSDK/NET_TRAFFIC_LIST_RECORD", DoNotGenerateAcw = true)]
public class NET_TRAFFIC_LIST_RECORD : global::Java.Lang.Object, global::Java.IO.ISerializable
{
	/// <summary>
	/// Static and shared by all instances. It maps the Java class name to this managed type and
	/// resolves the JNI field and constructor IDs that every property and constructor below looks
	/// up by string key.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_TRAFFIC_LIST_RECORD", typeof (NET_TRAFFIC_LIST_RECORD));

	/// <summary>
	/// Hands the shared member table to the Java.Lang.Object base, so the base's own JNI calls use
	/// this class's metadata instead of the base type's.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// Raw JNI handle of the Java class. The new modifier hides the base member of the same name,
	/// so NET_TRAFFIC_LIST_RECORD.class_ref yields this class rather than java.lang.Object.
	/// </summary>
	internal static new IntPtr class_ref {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	/// <summary>
	/// Reports the Java class handle for this wrapper level to the base runtime logic. Together
	/// with ThresholdType below, it lets Java.Lang.Object tell this class apart from managed
	/// subclasses.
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
	/// The runtime uses this to wrap a Java object that already exists. The transfer argument says
	/// whether this wrapper takes over the reference in javaReference or leaves it with the caller.
	/// </summary>
	protected NET_TRAFFIC_LIST_RECORD (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// Creates a new Java object through its no-argument constructor (JNI signature ()V) and binds
	/// this wrapper to it.
	/// </summary>
	[global::Android.Runtime.Register (".ctor", "()V", "")]
	public unsafe NET_TRAFFIC_LIST_RECORD () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A non-zero handle here means the base constructor already attached a Java object, so
		// creating a second one is skipped.
		if (Handle != IntPtr.Zero)
			return;

		try {
			// Passes GetType() rather than this class, so a managed subclass starts construction
			// with its own runtime type.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle must be set before FinishCreateInstance, which receives this.
			// TransferLocalRef makes the wrapper take over the local reference from the start call
			// instead of leaving it behind.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes the construction that StartCreateInstance began, now that this wrapper
			// holds the handle.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		} finally {
		}
	}

	/// <summary>
	/// Plain int field. Each get or set is a JNI field access on the Java object, so a value set
	/// here shows at once on the Java side, and every read pays its own JNI call. The other int
	/// properties below follow the same pattern.
	/// </summary>
	[global::Android.Runtime.Register ("emControlType")]
	public unsafe int EmControlType {
		get {
			const string __id = "emControlType.I";

			try {
				return _members.InstanceFields.GetInt32Value (__id, this);
			} finally {
			}
		}
		set {
			const string __id = "emControlType.I";

			try {
				_members.InstanceFields.SetValue (__id, this, value);
			} finally {
			}
		}
	}

	[global::Android.Runtime.Register ("emPlateColor")]
	public unsafe int EmPlateColor {
		get {
			const string __id = "emPlateColor.I";

			try {
				return _members.InstanceFields.GetInt32Value (__id, this);
			} finally {
			}
		}
		set {
			const string __id = "emPlateColor.I";

			try {
				_members.InstanceFields.SetValue (__id, this, value);
			} finally {
			}
		}
	}

	[global::Android.Runtime.Register ("emPlateType")]
	public unsafe int EmPlateType {
		get {
			const string __id = "emPlateType.I";

			try {
				return _members.InstanceFields.GetInt32Value (__id, this);
			} finally {
			}
		}
		set {
			const string __id = "emPlateType.I";

			try {
				_members.InstanceFields.SetValue (__id, this, value);
			} finally {
			}
		}
	}

	[global::Android.Runtime.Register ("emVehicleColor")]
	public unsafe int EmVehicleColor {
		get {
			const string __id = "emVehicleColor.I";

			try {
				return _members.InstanceFields.GetInt32Value (__id, this);
			} finally {
			}
		}
		set {
			const string __id = "emVehicleColor.I";

			try {
				_members.InstanceFields.SetValue (__id, this, value);
			} finally {
			}
		}
	}

	[global::Android.Runtime.Register ("emVehicleType")]
	public unsafe int EmVehicleType {
		get {
			const string __id = "emVehicleType.I";

			try {
				return _members.InstanceFields.GetInt32Value (__id, this);
			} finally {
			}
		}
		set {
			const string __id = "emVehicleType.I";

			try {
				_members.InstanceFields.SetValue (__id, this, value);
			} finally {
			}
		}
	}

	/// <summary>
	/// NAuthrityNum and StAuthrityTypes are separate Java fields, and the wrapper keeps no link
	/// between them. Setting the array does not update this count, and setting the count does not
	/// resize the array.
	/// </summary>
	[global::Android.Runtime.Register ("nAuthrityNum")]
	public unsafe int NAuthrityNum {
		get {
			const string __id = "nAuthrityNum.I";

			try {
				return _members.InstanceFields.GetInt32Value (__id, this);
			} finally {
			}
		}
		set {
			const string __id = "nAuthrityNum.I";

			try {
				_members.InstanceFields.SetValue (__id, this, value);
			} finally {
			}
		}
	}

	[global::Android.Runtime.Register ("nRecordNo")]
	public unsafe int NRecordNo {
		get {
			const string __id = "nRecordNo.I";

			try {
				return _members.InstanceFields.GetInt32Value (__id, this);
			} finally {
			}
		}
		set {
			const string __id = "nRecordNo.I";

			try {
				_members.InstanceFields.SetValue (__id, this, value);
			} finally {
			}
		}
	}

	[global::Android.Runtime.Register ("stAuthrityTypes")]
	public unsafe global::System.Collections.Generic.IList<global::Com.Company.NetSDK.NET_AUTHORITY_TYPE> StAuthrityTypes {
		get {
			// "[" marks a JNI array and "Lcom/company/NetSDK/NET_AUTHORITY_TYPE;" names its
			// element class, so the Java field must be declared as an array of exactly that type.
			const string __id = "stAuthrityTypes.[Lcom/company/NetSDK/NET_AUTHORITY_TYPE;";

			try {
				// GetObjectValue yields a fresh local reference. TransferLocalRef hands it to the
				// returned list, so the getter leaves no local reference of its own behind.
				return Android.Runtime.JavaArray<NET_AUTHORITY_TYPE>.FromJniHandle (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		set {
			const string __id = "stAuthrityTypes.[Lcom/company/NetSDK/NET_AUTHORITY_TYPE;";

			try {
				// Converts the managed list into a Java array held by a local reference that this
				// setter owns.
				var __v = JavaArray<NET_AUTHORITY_TYPE>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__v));
				} finally {
					// Runs even if SetValue throws. The Java field keeps its own reference to the
					// array, so only this temporary local reference is released, which keeps the
					// thread's limited JNI local-reference table from filling when setters run in
					// a loop.
					JNIEnv.DeleteLocalRef (__v);
				}
			} finally {
			}
		}
	}

	/// <summary>
	/// Nested NET_TIME object. Get wraps whatever object the Java field holds, and set stores the
	/// Java object behind value into the field. StCancelTime below works the same way.
	/// </summary>
	[global::Android.Runtime.Register ("stBeginTime")]
	public unsafe global::Com.Company.NetSDK.NET_TIME StBeginTime {
		get {
			const string __id = "stBeginTime.Lcom/company/NetSDK/NET_TIME;";

			try {
				// GetObject<NET_TIME> wraps the handle as NET_TIME and takes over the local
				// reference, as the array getters do.
				return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.NET_TIME> (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		set {
			const string __id = "stBeginTime.Lcom/company/NetSDK/NET_TIME;";

			try {
				// Local reference to the Java object behind value. It is released in the finally
				// block after the field is set, as in the array setters.
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			} finally {
			}
		}
	}

	[global::Android.Runtime.Register ("stCancelTime")]
	public unsafe global::Com.Company.NetSDK.NET_TIME StCancelTime {
		get {
			const string __id = "stCancelTime.Lcom/company/NetSDK/NET_TIME;";

			try {
				return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.NET_TIME> (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		set {
			const string __id = "stCancelTime.Lcom/company/NetSDK/NET_TIME;";

			try {
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			} finally {
			}
		}
	}

	/// <summary>
	/// Raw bytes with no text encoding applied here. Turning them into a string, and choosing the
	/// charset, is left to the caller. SzPlateNumber below is handled the same way.
	/// </summary>
	[global::Android.Runtime.Register ("szMasterOfCar")]
	public unsafe global::System.Collections.Generic.IList<byte> SzMasterOfCar {
		get {
			const string __id = "szMasterOfCar.[B";

			try {
				return Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		set {
			const string __id = "szMasterOfCar.[B";

			try {
				var __v = JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			} finally {
			}
		}
	}

	[global::Android.Runtime.Register ("szPlateNumber")]
	public unsafe global::System.Collections.Generic.IList<byte> SzPlateNumber {
		get {
			const string __id = "szPlateNumber.[B";

			try {
				return Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		set {
			const string __id = "szPlateNumber.[B";

			try {
				var __v = JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			} finally {
			}
		}
	}
}
