/*
 * Wraps a Java object of the same-named class with two int fields, nDevStateNum and nStartIndex,
 * each read and written through JNI on every access. The static _members table resolves the fields
 * by name and JNI signature. The public constructor creates the Java object that these accesses
 * act on.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Company.NetSDK
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_IN_CTRL_LOWRATEWPAN_GETWIRELESSDEVSIGNAL']"
	[global::Android.Runtime.Register("com/company/NetSDK/NET_IN_CTRL_LOWRATEWPAN_GETWIRELESSDEVSIGNAL", DoNotGenerateAcw = true)]
	public class NET_IN_CTRL_LOWRATEWPAN_GETWIRELESSDEVSIGNAL : global::Java.Lang.Object, global::Java.IO.ISerializable
	{
		[global::Android.Runtime.Register("nDevStateNum")]
		public int NDevStateNum {
			get {
				return _members.InstanceFields.GetInt32Value ("nDevStateNum.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nDevStateNum.I", this, value);
			}
		}

		/// <summary>
		/// The id "nStartIndex.I" is the Java int nStartIndex, and the value is written as given,
		/// with no bounds check in this class.
		/// </summary>
		[global::Android.Runtime.Register("nStartIndex")]
		public int NStartIndex {
			get {
				return _members.InstanceFields.GetInt32Value ("nStartIndex.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nStartIndex.I", this, value);
			}
		}

		/// <summary>
		/// This is the class handle from _members, the same value as ThresholdClass.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This constructor is used to wrap an existing Java instance; transfer states whether the
		/// wrapper owns the reference.
		/// </summary>
		protected NET_IN_CTRL_LOWRATEWPAN_GETWIRELESSDEVSIGNAL (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_IN_CTRL_LOWRATEWPAN_GETWIRELESSDEVSIGNAL']/constructor[@name='NET_IN_CTRL_LOWRATEWPAN_GETWIRELESSDEVSIGNAL' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NET_IN_CTRL_LOWRATEWPAN_GETWIRELESSDEVSIGNAL () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object is present, so no new one is
			// made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance allocates the object, SetHandle binds it with the local
				// reference, and FinishCreateInstance runs the no-argument constructor, in that
				// order.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// This static table is built once per type and is used by every field access.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_IN_CTRL_LOWRATEWPAN_GETWIRELESSDEVSIGNAL", typeof (NET_IN_CTRL_LOWRATEWPAN_GETWIRELESSDEVSIGNAL));
	}
}
