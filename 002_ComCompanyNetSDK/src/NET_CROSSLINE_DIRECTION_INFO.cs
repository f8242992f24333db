/*
 * Defines the crossline direction codes as integer constants: unknown 0, left-to-right 1,
 * right-to-left 2 and any 3. It also wraps the Java class that declares them. The codes are fixed
 * at compile time. Only new instances or wrapped Java objects touch JNI, through the static
 * _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CROSSLINE_DIRECTION_INFO']"
	[global::Android.Runtime.Register ("com/company/NetSDK/NET_CROSSLINE_DIRECTION_INFO", DoNotGenerateAcw=true)]
	public class NET_CROSSLINE_DIRECTION_INFO : global::Java.Lang.Object, global::Java.IO.ISerializable {


		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CROSSLINE_DIRECTION_INFO']/field[@name='EM_CROSSLINE_DIRECTION_ANY']"
		[Register ("EM_CROSSLINE_DIRECTION_ANY")]
		public const int EmCrosslineDirectionAny = (int) 3;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CROSSLINE_DIRECTION_INFO']/field[@name='EM_CROSSLINE_DIRECTION_LEFT2RIGHT']"
		[Register ("EM_CROSSLINE_DIRECTION_LEFT2RIGHT")]
		public const int EmCrosslineDirectionLeft2right = (int) 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CROSSLINE_DIRECTION_INFO']/field[@name='EM_CROSSLINE_DIRECTION_RIGHT2LEFT']"
		[Register ("EM_CROSSLINE_DIRECTION_RIGHT2LEFT")]
		public const int EmCrosslineDirectionRight2left = (int) 2;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CROSSLINE_DIRECTION_INFO']/field[@name='EM_CROSSLINE_DIRECTION_UNKNOW']"
		[Register ("EM_CROSSLINE_DIRECTION_UNKNOW")]
		public const int EmCrosslineDirectionUnknow = (int) 0;

		/// <summary>
		/// Returns the JNI class handle held by _members; no lookup happens here.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base class the shared member table, which it uses to reach this Java class's
		/// fields and constructors.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this class's JNI handle and managed type to the
		/// base Java.Lang.Object; both come from _members, so they always describe the same class
		/// pair.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected NET_CROSSLINE_DIRECTION_INFO (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CROSSLINE_DIRECTION_INFO']/constructor[@name='NET_CROSSLINE_DIRECTION_INFO' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NET_CROSSLINE_DIRECTION_INFO () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// SetHandle takes over the local reference from creation before
				// FinishCreateInstance runs the ()V constructor, which needs the handle in place.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("com/company/NetSDK/NET_CROSSLINE_DIRECTION_INFO", typeof (NET_CROSSLINE_DIRECTION_INFO));
	}
}
