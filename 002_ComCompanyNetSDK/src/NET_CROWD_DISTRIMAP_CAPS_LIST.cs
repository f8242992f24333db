/*
 * Wraps a Java object holding a support flag and a channel number for crowd distribution map
 * capabilities. Each property access reads or writes the Java field through JNI. Nothing is stored
 * on the managed side, so a value set on the Java object elsewhere is seen on the next read.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CROWD_DISTRIMAP_CAPS_LIST']"
	[global::Android.Runtime.Register ("com/company/NetSDK/NET_CROWD_DISTRIMAP_CAPS_LIST", DoNotGenerateAcw=true)]
	public class NET_CROWD_DISTRIMAP_CAPS_LIST : global::Java.Lang.Object, global::Java.IO.ISerializable {


		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CROWD_DISTRIMAP_CAPS_LIST']/field[@name='bSupport']"
		[Register ("bSupport")]
		public bool BSupport {
			get {
				// Z is the JNI signature for boolean, so this reads the Java field as a boolean
				// rather than an int.
				return _members.InstanceFields.GetBooleanValue ("bSupport.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("bSupport.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CROWD_DISTRIMAP_CAPS_LIST']/field[@name='nChannel']"
		[Register ("nChannel")]
		public int NChannel {
			get {
				return _members.InstanceFields.GetInt32Value ("nChannel.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nChannel.I", this, value);
			}
		}

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected NET_CROWD_DISTRIMAP_CAPS_LIST (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CROWD_DISTRIMAP_CAPS_LIST']/constructor[@name='NET_CROWD_DISTRIMAP_CAPS_LIST' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NET_CROWD_DISTRIMAP_CAPS_LIST () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already bound, so only an unbound peer creates
			// one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Every property and constructor reads fields and creates instances through this one
		/// static table, keyed by the Java class path.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("com/company/NetSDK/NET_CROWD_DISTRIMAP_CAPS_LIST", typeof (NET_CROWD_DISTRIMAP_CAPS_LIST));
	}
}
