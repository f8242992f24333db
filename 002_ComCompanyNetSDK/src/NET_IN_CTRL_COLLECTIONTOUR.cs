/*
 * Exposes a Java object of the same-named class with two int fields, nAction and nChannel, which
 * are read and written through JNI on every access. Field ids and the class handle come from the
 * static _members table. The public constructor creates the Java object, and the protected one
 * wraps an existing reference.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Company.NetSDK
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_IN_CTRL_COLLECTIONTOUR']"
	[global::Android.Runtime.Register("com/company/NetSDK/NET_IN_CTRL_COLLECTIONTOUR", DoNotGenerateAcw = true)]
	public class NET_IN_CTRL_COLLECTIONTOUR : global::Java.Lang.Object, global::Java.IO.ISerializable
	{
		[global::Android.Runtime.Register("nAction")]
		public int NAction {
			get {
				return _members.InstanceFields.GetInt32Value ("nAction.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nAction.I", this, value);
			}
		}

		/// <summary>
		/// The id "nChannel.I" is the same pattern, naming the int field nChannel.
		/// </summary>
		[global::Android.Runtime.Register("nChannel")]
		public int NChannel {
			get {
				return _members.InstanceFields.GetInt32Value ("nChannel.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nChannel.I", this, value);
			}
		}

		/// <summary>
		/// This is the JNI class handle from _members, equal to ThresholdClass.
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
		/// This constructor lets the runtime adopt an existing Java instance, with transfer setting
		/// the ownership of the reference.
		/// </summary>
		protected NET_IN_CTRL_COLLECTIONTOUR (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_IN_CTRL_COLLECTIONTOUR']/constructor[@name='NET_IN_CTRL_COLLECTIONTOUR' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NET_IN_CTRL_COLLECTIONTOUR () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A bound handle means the Java object already exists, so construction ends here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The steps run in order: allocate with StartCreateInstance, bind with SetHandle
				// and take the local reference, then run the Java ()V constructor in
				// FinishCreateInstance.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// One table is created per type and shared by every instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_IN_CTRL_COLLECTIONTOUR", typeof (NET_IN_CTRL_COLLECTIONTOUR));
	}
}
