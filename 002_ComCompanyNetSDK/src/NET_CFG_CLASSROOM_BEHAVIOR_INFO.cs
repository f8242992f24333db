/*
 * Mirrors the fields of one Java object in C# over JNI. The managed instance holds only a handle,
 * and each property get or set goes straight to the Java instance field named in its key, so
 * nothing is cached on the C# side. Every access runs through the static _members table bound to
 * the Java class, which the constructors, class_ref and the threshold overrides share. Array and
 * object fields travel as local JNI references that getters hand to a wrapper and setters delete
 * after storing. The Java object must exist, via a constructor, before any property is used.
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
	/// Binds this type to the existing Java class; DoNotGenerateAcw stops the build from generating
	/// a Java wrapper, so that class must already declare every field read below.
	/// </summary>
	[Register ("com/company/NetSDK/NET_CFG_CLASSROOM_BEHAVIOR_INFO", DoNotGenerateAcw = true)]
	public class NET_CFG_CLASSROOM_BEHAVIOR_INFO : Java.Lang.Object, Java.IO.ISerializable
	{
		[Register ("bEnable")]
		public bool BEnable {
			get {
				// The key is the Java field name, a dot and its JNI signature, where Z is a Java
				// boolean; a misspelt key fails only at runtime, when the field lookup runs.
				return _members.InstanceFields.GetBooleanValue ("bEnable.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("bEnable.Z", this, value);
			}
		}

		[Register ("bFaceSnapEnable")]
		public bool BFaceSnapEnable {
			get {
				return _members.InstanceFields.GetBooleanValue ("bFaceSnapEnable.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("bFaceSnapEnable.Z", this, value);
			}
		}

		[Register ("bFeatureEnable")]
		public bool BFeatureEnable {
			get {
				return _members.InstanceFields.GetBooleanValue ("bFeatureEnable.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("bFeatureEnable.Z", this, value);
			}
		}

		[Register ("bTrackEnable")]
		public bool BTrackEnable {
			get {
				return _members.InstanceFields.GetBooleanValue ("bTrackEnable.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("bTrackEnable.Z", this, value);
			}
		}

		[Register ("nActionListNum")]
		public int NActionListNum {
			get {
				return _members.InstanceFields.GetInt32Value ("nActionListNum.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nActionListNum.I", this, value);
			}
		}

		[Register ("nDetectRegionNum")]
		public int NDetectRegionNum {
			get {
				return _members.InstanceFields.GetInt32Value ("nDetectRegionNum.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nDetectRegionNum.I", this, value);
			}
		}

		[Register ("nFeatureListNum")]
		public int NFeatureListNum {
			get {
				return _members.InstanceFields.GetInt32Value ("nFeatureListNum.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nFeatureListNum.I", this, value);
			}
		}

		[Register ("nLink")]
		public int NLink {
			get {
				return _members.InstanceFields.GetInt32Value ("nLink.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nLink.I", this, value);
			}
		}

		[Register ("nMinDuration")]
		public int NMinDuration {
			get {
				return _members.InstanceFields.GetInt32Value ("nMinDuration.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nMinDuration.I", this, value);
			}
		}

		[Register ("nObjectTypeNum")]
		public int NObjectTypeNum {
			get {
				return _members.InstanceFields.GetInt32Value ("nObjectTypeNum.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nObjectTypeNum.I", this, value);
			}
		}

		[Register ("nPtzPresetId")]
		public int NPtzPresetId {
			get {
				return _members.InstanceFields.GetInt32Value ("nPtzPresetId.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nPtzPresetId.I", this, value);
			}
		}

		[Register ("nSensitivity")]
		public int NSensitivity {
			get {
				return _members.InstanceFields.GetInt32Value ("nSensitivity.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nSensitivity.I", this, value);
			}
		}

		[Register ("nSnapInterval")]
		public int NSnapInterval {
			get {
				return _members.InstanceFields.GetInt32Value ("nSnapInterval.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nSnapInterval.I", this, value);
			}
		}

		[Register ("stuDetectRegion")]
		public IList<NET_POINT_EX> StuDetectRegion {
			get {
				// The signature [L...; names a one-dimensional array of that class, and
				// TransferLocalRef hands the local reference from GetObjectValue to the returned
				// wrapper, which then owns its release.
				return JavaArray<NET_POINT_EX>.FromJniHandle (_members.InstanceFields.GetObjectValue ("stuDetectRegion.[Lcom/company/NetSDK/NET_POINT_EX;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				global::System.IntPtr native_value = JavaArray<NET_POINT_EX>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("stuDetectRegion.[Lcom/company/NetSDK/NET_POINT_EX;", this, new JniObjectReference (native_value));
				} finally {
					// The Java field keeps its own reference to the array, so the local one is
					// dropped; doing it in finally also covers a throwing SetValue, so repeated
					// sets do not pile up local references.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("stuEventHandler")]
		public NET_ALARM_MSG_HANDLE StuEventHandler {
			get {
				// GetObject returns the managed peer for the object in the field and takes over
				// the local reference, as the array getters do.
				return Java.Lang.Object.GetObject<NET_ALARM_MSG_HANDLE> (_members.InstanceFields.GetObjectValue ("stuEventHandler.Lcom/company/NetSDK/NET_ALARM_MSG_HANDLE;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The cast to IJavaObject lets JNIEnv take the Java handle of the value as a fresh
				// local reference, released in the finally block below.
				global::System.IntPtr native_value = JNIEnv.ToLocalJniHandle ((Android.Runtime.IJavaObject) value);
				try {
					_members.InstanceFields.SetValue ("stuEventHandler.Lcom/company/NetSDK/NET_ALARM_MSG_HANDLE;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("stuLinkClassType")]
		public IList<NET_LINK_CLASS_TYPE> StuLinkClassType {
			get {
				return JavaArray<NET_LINK_CLASS_TYPE>.FromJniHandle (_members.InstanceFields.GetObjectValue ("stuLinkClassType.[Lcom/company/NetSDK/NET_LINK_CLASS_TYPE;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				global::System.IntPtr native_value = JavaArray<NET_LINK_CLASS_TYPE>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("stuLinkClassType.[Lcom/company/NetSDK/NET_LINK_CLASS_TYPE;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("szActionList")]
		public IList<byte[]> SzActionList {
			get {
				// [[B is an array of Java byte arrays, so each list element is a whole byte[];
				// szFeatureList and szObjectTypes use the same shape, while szName's [B is one
				// flat byte array.
				return JavaArray<byte[]>.FromJniHandle (_members.InstanceFields.GetObjectValue ("szActionList.[[B", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				global::System.IntPtr native_value = JavaArray<byte[]>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("szActionList.[[B", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("szFeatureList")]
		public IList<byte[]> SzFeatureList {
			get {
				return JavaArray<byte[]>.FromJniHandle (_members.InstanceFields.GetObjectValue ("szFeatureList.[[B", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				global::System.IntPtr native_value = JavaArray<byte[]>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("szFeatureList.[[B", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("szName")]
		public IList<byte> SzName {
			get {
				return JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("szName.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				global::System.IntPtr native_value = JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("szName.[B", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("szObjectTypes")]
		public IList<byte[]> SzObjectTypes {
			get {
				return JavaArray<byte[]>.FromJniHandle (_members.InstanceFields.GetObjectValue ("szObjectTypes.[[B", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				global::System.IntPtr native_value = JavaArray<byte[]>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("szObjectTypes.[[B", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Handle of the bound Java class, the same one ThresholdClass returns.
		/// </summary>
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

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one; transfer says whether
		/// this instance takes over javaReference.
		/// </summary>
		protected NET_CFG_CLASSROOM_BEHAVIOR_INFO (global::System.IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe NET_CFG_CLASSROOM_BEHAVIOR_INFO () : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the Java side created the object first and is now activating
			// this peer, so creating another Java object here would bind the peer to the wrong
			// one.
			if (Handle != global::System.IntPtr.Zero)
				return;

			// StartCreateInstance and FinishCreateInstance together create the Java object and run
			// its no-argument constructor, signature ()V; GetType() passes the runtime type, which
			// picks the Java class created for a subclass.
			JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle is set between the two calls so FinishCreateInstance has a Java peer to
			// act on, and TransferLocalRef makes this instance own the reference.
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// One table per class, shared by all instances; its class name must match the Register
		/// attribute, since every field and constructor lookup above resolves against it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_CFG_CLASSROOM_BEHAVIOR_INFO", typeof (NET_CFG_CLASSROOM_BEHAVIOR_INFO));
	}
}
