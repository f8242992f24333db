/*
 * Wraps a Java object of the same-named class that has one int array field and two int fields,
 * each read and written through JNI on every access. The static _members table binds the Java
 * class and resolves each field by its name and signature. The public constructor creates the Java
 * object before any field can be used.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Company.NetSDK
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_IN_COURSERECORD_SETINFO']"
	[global::Android.Runtime.Register("com/company/NetSDK/NET_IN_COURSERECORD_SETINFO", DoNotGenerateAcw = true)]
	public class NET_IN_COURSERECORD_SETINFO : global::Java.Lang.Object, global::Java.IO.ISerializable
	{
		[global::Android.Runtime.Register("nCanRecord")]
		public unsafe global::System.Collections.Generic.IList<int> NCanRecord {
			get {
				const string __id = "nCanRecord.[I";
				// The signature "[I" marks a Java int[]; the getter wraps the array the field
				// refers to, and TransferLocalRef gives the wrapper the local reference from the
				// read.
				return global::Android.Runtime.JavaArray<int>.FromJniHandle (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				const string __id = "nCanRecord.[I";
				// ToLocalJniHandle turns the list into a local reference to a Java int[]; finally
				// deletes that reference even if SetValue fails, while the field keeps the array
				// itself.
				IntPtr native_value = JavaArray<int>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The id "nChannelNum.I" names the Java int field nChannelNum, and each get is a fresh JNI
		/// read.
		/// </summary>
		[global::Android.Runtime.Register("nChannelNum")]
		public int NChannelNum {
			get {
				return _members.InstanceFields.GetInt32Value ("nChannelNum.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nChannelNum.I", this, value);
			}
		}

		/// <summary>
		/// This id follows the same pattern: "nClassRoomID.I" is the Java int nClassRoomID, spelled
		/// with a capital ID.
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
		/// This is the JNI class handle from _members, the same one that ThresholdClass exposes.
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
		/// The runtime uses this constructor to wrap an existing Java instance, and the transfer
		/// argument sets who owns the handle.
		/// </summary>
		protected NET_IN_COURSERECORD_SETINFO (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_IN_COURSERECORD_SETINFO']/constructor[@name='NET_IN_COURSERECORD_SETINFO' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NET_IN_COURSERECORD_SETINFO () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An already bound handle means the Java object exists, so the constructor returns
			// without creating another.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Allocation, binding through SetHandle with TransferLocalRef, and the Java ()V
				// constructor call must run in this order.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// This per-type static table is shared by every instance for field ids and the class
		/// handle.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_IN_COURSERECORD_SETINFO", typeof (NET_IN_COURSERECORD_SETINFO));
	}
}
