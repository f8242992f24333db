/*
 * Binds the Java class com/company/NetSDK/CFG_LIGHTATTRIBUTE, which has one boolean field, three
 * int fields and two byte[][] fields. Every property works on the live Java object through the
 * shared _members lookup, so reads and writes are seen at once by Java code holding the same
 * object. The two byte[][] properties create JNI local references when they are set and delete
 * them in finally. The public constructor must attach a Java object before any property is used.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK
{

	/// <summary>
	/// DoNotGenerateAcw=true: this binds a Java class the app already has, and no Java wrapper
	/// class is generated.
	/// </summary>
	[global::Android.Runtime.Register ("com/company/NetSDK/CFG_LIGHTATTRIBUTE", DoNotGenerateAcw=true)]
	public class CFG_LIGHTATTRIBUTE : global::Java.Lang.Object, global::Java.IO.ISerializable {

		/// <summary>
		/// Shared lookup object; the class path must match the Java class or the field keys below
		/// cannot resolve.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/CFG_LIGHTATTRIBUTE", typeof (CFG_LIGHTATTRIBUTE));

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

		protected CFG_LIGHTATTRIBUTE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Calls the Java no-argument constructor "()V" unless a Java object is already attached.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe CFG_LIGHTATTRIBUTE ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Starts construction for the runtime type, and the local reference it returns is
				// handed to the wrapper before FinishCreateInstance runs on this.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Z in "bEnable.Z" is the JNI code for a Java boolean field.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("bEnable")]
		public bool BEnable {
			get {
				return _members.InstanceFields.GetBooleanValue ("bEnable.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("bEnable.Z", this, value);
			}
		}


		/// <summary>
		/// The stored count and the lengths of the SzDirection or SzLightType lists are written
		/// separately and are not checked against each other here.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("nDirectionNum")]
		public int NDirectionNum {
			get {
				return _members.InstanceFields.GetInt32Value ("nDirectionNum.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nDirectionNum.I", this, value);
			}
		}


		[global::Android.Runtime.RegisterAttribute ("nTypeNum")]
		public int NTypeNum {
			get {
				return _members.InstanceFields.GetInt32Value ("nTypeNum.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nTypeNum.I", this, value);
			}
		}


		[global::Android.Runtime.RegisterAttribute ("nYellowTime")]
		public int NYellowTime {
			get {
				return _members.InstanceFields.GetInt32Value ("nYellowTime.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nYellowTime.I", this, value);
			}
		}


		/// <summary>
		/// Signature "[[B" makes the field a Java byte[][], shown as a list of byte[].
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("szDirection")]
		public global::System.Collections.Generic.IList<byte[]> SzDirection {
			get {
				const string __id = "szDirection.[[B";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// The returned list takes over the local reference from GetObjectValue.
				return global::Android.Runtime.JavaArray<byte[]>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "szDirection.[[B";

				// Gets a local reference to a Java byte[][] for the list; the field keeps its own
				// reference once SetValue runs.
				IntPtr native_value = global::Android.Runtime.JavaArray<byte[]>.ToLocalJniHandle (value);	try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Freed in finally even if SetValue throws, so repeated sets do not build up
					// local references.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same byte[][] read and write path as SzDirection, for the field szLightType.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("szLightType")]
		public global::System.Collections.Generic.IList<byte[]> SzLightType {
			get {
				const string __id = "szLightType.[[B";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JavaArray<byte[]>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "szLightType.[[B";

				IntPtr native_value = global::Android.Runtime.JavaArray<byte[]>.ToLocalJniHandle (value);	try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
