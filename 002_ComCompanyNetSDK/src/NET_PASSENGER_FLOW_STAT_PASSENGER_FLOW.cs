/*
 * Wraps the Java class NET_PASSENGER_FLOW_STAT_PASSENGER_FLOW in a C# peer that offers only
 * construction; it implements ISerializable so it can be passed where Java needs that type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK {
	[global::Android.Runtime.Register ("com/company/NetSDK/NET_PASSENGER_FLOW_STAT_PASSENGER_FLOW", DoNotGenerateAcw=true)]
	public class NET_PASSENGER_FLOW_STAT_PASSENGER_FLOW : global::Java.Lang.Object, global::Java.IO.ISerializable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_PASSENGER_FLOW_STAT_PASSENGER_FLOW", typeof (NET_PASSENGER_FLOW_STAT_PASSENGER_FLOW));

		/// <summary>
		/// Lets the runtime wrap a Java reference without running a constructor; transfer says
		/// whether the reference becomes this peer's to manage.
		/// </summary>
		protected NET_PASSENGER_FLOW_STAT_PASSENGER_FLOW (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe NET_PASSENGER_FLOW_STAT_PASSENGER_FLOW () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
