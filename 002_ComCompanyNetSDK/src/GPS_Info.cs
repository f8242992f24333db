/*
 * Wraps the serializable Java class GPS_Info; C# code reads it through a handle to a Java object
 * created here or received from Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK {
	[global::Android.Runtime.Register ("com/company/NetSDK/GPS_Info", DoNotGenerateAcw=true)]
	public class GPS_Info : global::Java.Lang.Object, global::Java.IO.ISerializable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/GPS_Info", typeof (GPS_Info));

		/// <summary>
		/// Adopts a Java object handed over, following the given ownership rule.
		/// </summary>
		protected GPS_Info (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe GPS_Info () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
			// Uses GetType, so subclasses get their own Java object.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Wrapper takes the local reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
