/*
 * Exposes a Java object's boolean support flag and four int-array fields to managed code, reading
 * and writing each field through JNI on every property access instead of caching anything on the
 * managed side. A shared static member table resolves each field by its Java name plus JNI type
 * signature. The four array properties all go through two private helpers that do the marshaling.
 * The public constructor creates a fresh Java object, while the protected one wraps an object that
 * already exists.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK
{
	[Register ("com/company/NetSDK/NET_BRIGHTNESSUPPERLIMIT", DoNotGenerateAcw = true)]
	public class NET_BRIGHTNESSUPPERLIMIT : Java.Lang.Object, Java.IO.ISerializable
	{
		/// <summary>
		/// One table per class, shared by every instance and keyed by the Java class name and this
		/// managed type; all field access and object creation go through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_BRIGHTNESSUPPERLIMIT", typeof (NET_BRIGHTNESSUPPERLIMIT));

		[Register ("bSupport")]
		public bool BSupport {
			get {
				// The id joins the Java field name and its JNI signature, Z meaning boolean; if
				// either part does not match the Java field, the lookup fails at run time.
				return _members.InstanceFields.GetBooleanValue ("bSupport.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("bSupport.Z", this, value);
			}
		}

		[Register ("emInfraredLight")]
		public IList<int> EmInfraredLight {
			get {
				return GetIntArray ("emInfraredLight.[I");
			}
			set {
				SetIntArray ("emInfraredLight.[I", value);
			}
		}

		[Register ("emLaserLight")]
		public IList<int> EmLaserLight {
			get {
				return GetIntArray ("emLaserLight.[I");
			}
			set {
				SetIntArray ("emLaserLight.[I", value);
			}
		}

		[Register ("emLightType")]
		public IList<int> EmLightType {
			get {
				return GetIntArray ("emLightType.[I");
			}
			set {
				SetIntArray ("emLightType.[I", value);
			}
		}

		[Register ("emWhiteLight")]
		public IList<int> EmWhiteLight {
			get {
				return GetIntArray ("emWhiteLight.[I");
			}
			set {
				SetIntArray ("emWhiteLight.[I", value);
			}
		}

		/// <summary>
		/// Reads the field as a local reference and passes ownership of it to the wrapper, so
		/// nothing is deleted here and the caller gets a list backed by the Java array currently in
		/// the field.
		/// </summary>
		IList<int> GetIntArray (string id)
		{
			var field = _members.InstanceFields.GetObjectValue (id, this);
			return JavaArray<int>.FromJniHandle (field.Handle, JniHandleOwnership.TransferLocalRef);
		}

		void SetIntArray (string id, IList<int> value)
		{
			// A new Java int array is built from the list's contents, stored in the field, and the
			// local reference is deleted in finally, even if the store throws, because the field
			// now keeps the array alive.
			IntPtr native_value = JavaArray<int>.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue (id, this, new JniObjectReference (native_value));
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this peer takes over the given
		/// reference.
		/// </summary>
		protected NET_BRIGHTNESSUPPERLIMIT (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe NET_BRIGHTNESSUPPERLIMIT () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this instance, so creating
			// a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;
			// Creation runs in order: start with the no-argument "()V" signature, bind the new
			// handle to this peer, then finish, which works on this already-bound instance.
			var reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
