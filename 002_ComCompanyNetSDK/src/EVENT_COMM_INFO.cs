/*
 * Wraps the Java class EVENT_COMM_INFO, so C# code can pass its instances to and from Java or
 * build a new one with the no-argument constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK {
	[global::Android.Runtime.Register ("com/company/NetSDK/EVENT_COMM_INFO", DoNotGenerateAcw=true)]
	public class EVENT_COMM_INFO : global::Java.Lang.Object, global::Java.IO.ISerializable {
		/// <summary>
		/// Finds the Java class and the "()V" constructor for this type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/EVENT_COMM_INFO", typeof (EVENT_COMM_INFO));

		protected EVENT_COMM_INFO (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe EVENT_COMM_INFO () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Stops when a Java peer already exists.
			if (Handle != IntPtr.Zero)
				return;
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Wrapper takes the local reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
