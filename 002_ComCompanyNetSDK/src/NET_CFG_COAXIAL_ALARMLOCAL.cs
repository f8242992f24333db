/*
 * Mirrors the fields of one Java object in C# over JNI. Each property reads or writes its Java
 * field on every access through the static _members table, and the public constructor creates the
 * Java object before any field can be used.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;

namespace Com.Company.NetSDK
{
	/// <summary>
	/// DoNotGenerateAcw means no Java wrapper is generated, so the Java class named here must
	/// already exist with every field below.
	/// </summary>
	[Register ("com/company/NetSDK/NET_CFG_COAXIAL_ALARMLOCAL", DoNotGenerateAcw = true)]
	public class NET_CFG_COAXIAL_ALARMLOCAL : Java.Lang.Object, Java.IO.ISerializable
	{
		[Register ("bEnable")]
		public bool BEnable {
			get {
				return _members.InstanceFields.GetBooleanValue ("bEnable.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("bEnable.Z", this, value);
			}
		}

		[Register ("byReserved")]
		public IList<byte> ByReserved {
			get {
				// [B is a flat Java byte array, and the returned wrapper owns the local reference
				// handed over by TransferLocalRef.
				return JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("byReserved.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				global::System.IntPtr native_value = JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("byReserved.[B", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("emSenseMethod")]
		public int EmSenseMethod {
			get {
				// Stored as a plain Java int with signature I, so any int value passes through;
				// this code checks no range.
				return _members.InstanceFields.GetInt32Value ("emSenseMethod.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("emSenseMethod.I", this, value);
			}
		}

		[Register ("stuEventHandler")]
		public NET_ALARM_MSG_HANDLE StuEventHandler {
			get {
				// The signature L...; is a single Java object, and GetObject yields its managed
				// peer.
				return Java.Lang.Object.GetObject<NET_ALARM_MSG_HANDLE> (_members.InstanceFields.GetObjectValue ("stuEventHandler.Lcom/company/NetSDK/NET_ALARM_MSG_HANDLE;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				global::System.IntPtr native_value = JNIEnv.ToLocalJniHandle ((Android.Runtime.IJavaObject) value);
				try {
					_members.InstanceFields.SetValue ("stuEventHandler.Lcom/company/NetSDK/NET_ALARM_MSG_HANDLE;", this, new JniObjectReference (native_value));
				} finally {
					// The field keeps its own reference, so the local one is deleted even when
					// SetValue throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("szName")]
		public IList<char> SzName {
			get {
				// [C is a Java char array; Java chars and C# chars are both 16-bit UTF-16 units,
				// so each element maps one to one.
				return JavaArray<char>.FromJniHandle (_members.InstanceFields.GetObjectValue ("szName.[C", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				global::System.IntPtr native_value = JavaArray<char>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("szName.[C", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		protected NET_CFG_COAXIAL_ALARMLOCAL (global::System.IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe NET_CFG_COAXIAL_ALARMLOCAL () : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the Java side created the object and is activating this
			// peer, and a second Java object must not be created then.
			if (Handle != global::System.IntPtr.Zero)
				return;

			// Creates the Java object for the runtime type and runs its ()V constructor; the
			// handle is set in between so the finishing call has a peer.
			JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_CFG_COAXIAL_ALARMLOCAL", typeof (NET_CFG_COAXIAL_ALARMLOCAL));
	}
}
