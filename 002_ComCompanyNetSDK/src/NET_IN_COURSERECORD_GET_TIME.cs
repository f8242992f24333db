/*
 * Gives C# a wrapper over a Java object of the same-named class whose only data is an int field,
 * accessed through JNI each time it is read or set. Field lookups and the class handle come from
 * the static _members table. Creating an instance with the public constructor also creates the
 * Java object.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Company.NetSDK
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_IN_COURSERECORD_GET_TIME']"
	[global::Android.Runtime.Register("com/company/NetSDK/NET_IN_COURSERECORD_GET_TIME", DoNotGenerateAcw = true)]
	public class NET_IN_COURSERECORD_GET_TIME : global::Java.Lang.Object, global::Java.IO.ISerializable
	{
		/// <summary>
		/// The JNI id joins the field name and the type code: "nClassRoomID.I" reads and writes the
		/// Java int nClassRoomID directly, and no copy is held in C#.
		/// </summary>
		[global::Android.Runtime.Register("nClassRoomID")]
		public int NClassRoomID {
			get {
				return _members.InstanceFields.GetInt32Value ("nClassRoomID.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nClassRoomID.I", this, value);
			}
		}

		/// <summary>
		/// This is the class handle taken from _members, the same value that ThresholdClass
		/// returns.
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
		/// This constructor lets the runtime wrap an existing Java instance; transfer decides
		/// whether the wrapper owns that reference.
		/// </summary>
		protected NET_IN_COURSERECORD_GET_TIME (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_IN_COURSERECORD_GET_TIME']/constructor[@name='NET_IN_COURSERECORD_GET_TIME' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NET_IN_COURSERECORD_GET_TIME () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, the Java object exists and construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// There are three ordered steps: allocate with StartCreateInstance, bind with
				// SetHandle while taking the local reference, then run the Java ()V constructor in
				// FinishCreateInstance.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// The table is static, so one table per type is shared by all instances.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_IN_COURSERECORD_GET_TIME", typeof (NET_IN_COURSERECORD_GET_TIME));
	}
}
