/*
 * Exposes the Java class SCENE_IMAGE_INFO to managed code, wrapping references passed in or
 * creating a new Java object with its no-argument constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK {
	/// <summary>
	/// DoNotGenerateAcw means no Java wrapper class is generated for this type; it maps onto the
	/// Java class already named here.
	/// </summary>
	[global::Android.Runtime.Register ("com/company/NetSDK/SCENE_IMAGE_INFO", DoNotGenerateAcw=true)]
	public class SCENE_IMAGE_INFO : global::Java.Lang.Object, global::Java.IO.ISerializable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/SCENE_IMAGE_INFO", typeof (SCENE_IMAGE_INFO));

		protected SCENE_IMAGE_INFO (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe SCENE_IMAGE_INFO () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
