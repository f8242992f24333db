/*
 * Exposes the serializable Java class NET_CB_NMP_PORT_STATUS_INFO to C#; each wrapper refers to
 * one Java object, either given by Java or made through the no-argument constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK {
	[global::Android.Runtime.Register ("com/company/NetSDK/NET_CB_NMP_PORT_STATUS_INFO", DoNotGenerateAcw=true)]
	public class NET_CB_NMP_PORT_STATUS_INFO : global::Java.Lang.Object, global::Java.IO.ISerializable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_CB_NMP_PORT_STATUS_INFO", typeof (NET_CB_NMP_PORT_STATUS_INFO));

		/// <summary>
		/// Runtime path for wrapping an object Java already created.
		/// </summary>
		protected NET_CB_NMP_PORT_STATUS_INFO (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe NET_CB_NMP_PORT_STATUS_INFO () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Stops when a Java object is already attached.
			if (Handle != IntPtr.Zero)
				return;
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Wrapper owns the new local reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
