/*
 * Mirrors three int constants from a Java class and lets managed code create or wrap instances of
 * that class. No instance fields are exposed.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Company.NetSDK
{
	[global::Android.Runtime.Register("com/company/NetSDK/NET_RECENCY_CAR_INFO", DoNotGenerateAcw=true)]
	public class NET_RECENCY_CAR_INFO : global::Java.Lang.Object, global::Java.IO.ISerializable
	{

		/// <summary>
		/// This is used only to create and wrap instances, since the class has no field accessors.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_RECENCY_CAR_INFO", typeof (NET_RECENCY_CAR_INFO));

		internal static new IntPtr class_ref {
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

		/// <summary>
		/// These are C# constants, so their values are copied into the code that uses them when it
		/// is compiled. They are not read from Java at run time. RecencyCarInfoUnknow is 0,
		/// RecencyCarInfooNewest is 1 and RecencyCarInfoOdlest is 2. If the Java values differ,
		/// only rebuilding with new values here brings them back into line.
		/// </summary>
		[global::Android.Runtime.Register ("RECENCY_CAR_INFOO_NEWEST")]
		public const int RecencyCarInfooNewest = (int) 1;

		[global::Android.Runtime.Register ("RECENCY_CAR_INFO_ODLEST")]
		public const int RecencyCarInfoOdlest = (int) 2;

		[global::Android.Runtime.Register ("RECENCY_CAR_INFO_UNKNOW")]
		public const int RecencyCarInfoUnknow = (int) 0;

		/// <summary>
		/// The runtime calls this constructor to wrap a Java instance that already exists.
		/// </summary>
		protected NET_RECENCY_CAR_INFO (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NET_RECENCY_CAR_INFO () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
			if (Handle != IntPtr.Zero)
				return;

			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
