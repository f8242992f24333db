/*
 * Exposes a Java object of the same-named class with an int field and a NET_TIME object field,
 * each read and written through JNI on every access. All lookups go through the static _members
 * table, keyed by Java field name plus JNI signature. The public constructor creates and binds the
 * Java object, and the protected one adopts an existing reference.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Company.NetSDK
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_IN_COURSERECORD_UPDATE_INFO']"
	[global::Android.Runtime.Register("com/company/NetSDK/NET_IN_COURSERECORD_UPDATE_INFO", DoNotGenerateAcw = true)]
	public class NET_IN_COURSERECORD_UPDATE_INFO : global::Java.Lang.Object, global::Java.IO.ISerializable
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

		[global::Android.Runtime.Register("stuTime")]
		public unsafe global::Com.Company.NetSDK.NET_TIME StuTime {
			get {
				const string __id = "stuTime.Lcom/company/NetSDK/NET_TIME;";
				// The id "stuTime.Lcom/company/NetSDK/NET_TIME;" uses L...; for an object type;
				// the returned wrapper takes the local reference through TransferLocalRef, and !
				// does not test for null.
				return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.NET_TIME> (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				const string __id = "stuTime.Lcom/company/NetSDK/NET_TIME;";
				// A local reference is created for the value only for the SetValue call and is
				// always deleted in finally; the Java field holds its own reference afterwards.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// This is the raw handle of the bound Java class, the same as ThresholdClass.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Android.Runtime.JNIEnv.ToLocalJniHandle(JNIObjectReference): Types preserved with [Register]")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode", Justification = "Android.Runtime.JNIEnv.ToLocalJniHandle(JNIObjectReference): Types preserved with [Register]")]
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
		/// This constructor wraps a Java instance made elsewhere; transfer states whether this
		/// wrapper takes over the reference.
		/// </summary>
		protected NET_IN_COURSERECORD_UPDATE_INFO (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_IN_COURSERECORD_UPDATE_INFO']/constructor[@name='NET_IN_COURSERECORD_UPDATE_INFO' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NET_IN_COURSERECORD_UPDATE_INFO () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already present means the Java side exists, so the creation steps
			// are skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance allocates the object, SetHandle binds it here and owns the
				// local reference, and FinishCreateInstance runs the no-argument constructor, in
				// that order.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// This table is built once for the type and read by every property and constructor.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_IN_COURSERECORD_UPDATE_INFO", typeof (NET_IN_COURSERECORD_UPDATE_INFO));
	}
}
