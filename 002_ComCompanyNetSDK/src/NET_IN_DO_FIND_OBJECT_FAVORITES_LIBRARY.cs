/*
 * Links a Serializable Java class to .NET; a new instance gets its Java object from the
 * no-argument constructor, and the runtime can wrap an existing object through the protected
 * constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK {
	[global::Android.Runtime.Register ("com/company/NetSDK/NET_IN_DO_FIND_OBJECT_FAVORITES_LIBRARY", DoNotGenerateAcw=true)]
	public class NET_IN_DO_FIND_OBJECT_FAVORITES_LIBRARY : global::Java.Lang.Object, global::Java.IO.ISerializable {
		/// <summary>
		/// Per-type JNI member cache.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_IN_DO_FIND_OBJECT_FAVORITES_LIBRARY", typeof (NET_IN_DO_FIND_OBJECT_FAVORITES_LIBRARY));

		protected NET_IN_DO_FIND_OBJECT_FAVORITES_LIBRARY (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe NET_IN_DO_FIND_OBJECT_FAVORITES_LIBRARY () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Avoids a second Java object.
			if (Handle != IntPtr.Zero)
				return;
			// GetType() picks the Java type for subclasses.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
