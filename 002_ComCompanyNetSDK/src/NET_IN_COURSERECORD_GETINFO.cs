/*
 * Exposes a Java object of the same-named class to C#, carrying a single int field that is read
 * and written through JNI on each access. The static _members table ties the Java class name to
 * this type. The public constructor creates the Java object, and the protected one wraps an
 * existing reference.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Company.NetSDK
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_IN_COURSERECORD_GETINFO']"
	[global::Android.Runtime.Register("com/company/NetSDK/NET_IN_COURSERECORD_GETINFO", DoNotGenerateAcw = true)]
	public class NET_IN_COURSERECORD_GETINFO : global::Java.Lang.Object, global::Java.IO.ISerializable
	{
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
		/// This is the JNI class handle of the bound Java class; ThresholdClass returns the same
		/// value.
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
		/// The runtime calls this constructor to wrap a Java instance that already exists, and
		/// transfer decides who owns that reference.
		/// </summary>
		protected NET_IN_COURSERECORD_GETINFO (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_IN_COURSERECORD_GETINFO']/constructor[@name='NET_IN_COURSERECORD_GETINFO' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NET_IN_COURSERECORD_GETINFO () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Creation is skipped when a Java object is already bound, which avoids making a
			// second instance.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance allocates the object, SetHandle binds it and owns the local
				// reference, and FinishCreateInstance then runs the Java no-argument constructor.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// This table is built once per type, and every field access and the class handle go
		/// through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_IN_COURSERECORD_GETINFO", typeof (NET_IN_COURSERECORD_GETINFO));
	}
}
