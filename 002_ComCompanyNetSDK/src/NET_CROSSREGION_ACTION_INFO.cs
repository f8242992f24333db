/*
 * Defines five crossregion action codes as integer constants: unknown 0, inside 1, cross 2, appear
 * 3 and disappear 4. It also wraps the Java class that declares them. Using the constants needs no
 * Java object. Constructing or wrapping an instance goes through the static _members table shared
 * by every instance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CROSSREGION_ACTION_INFO']"
	[global::Android.Runtime.Register ("com/company/NetSDK/NET_CROSSREGION_ACTION_INFO", DoNotGenerateAcw=true)]
	public class NET_CROSSREGION_ACTION_INFO : global::Java.Lang.Object, global::Java.IO.ISerializable {


		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CROSSREGION_ACTION_INFO']/field[@name='EM_CROSSREGION_ACTION_APPEAR']"
		[Register ("EM_CROSSREGION_ACTION_APPEAR")]
		public const int EmCrossregionActionAppear = (int) 3;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CROSSREGION_ACTION_INFO']/field[@name='EM_CROSSREGION_ACTION_CROSS']"
		[Register ("EM_CROSSREGION_ACTION_CROSS")]
		public const int EmCrossregionActionCross = (int) 2;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CROSSREGION_ACTION_INFO']/field[@name='EM_CROSSREGION_ACTION_DISAPPEAR']"
		[Register ("EM_CROSSREGION_ACTION_DISAPPEAR")]
		public const int EmCrossregionActionDisappear = (int) 4;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CROSSREGION_ACTION_INFO']/field[@name='EM_CROSSREGION_ACTION_INSIDE']"
		[Register ("EM_CROSSREGION_ACTION_INSIDE")]
		public const int EmCrossregionActionInside = (int) 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CROSSREGION_ACTION_INFO']/field[@name='EM_CROSSREGION_ACTION_UNKNOW']"
		[Register ("EM_CROSSREGION_ACTION_UNKNOW")]
		public const int EmCrossregionActionUnknow = (int) 0;

		/// <summary>
		/// Class handle from _members, available once the static table has been initialized with
		/// the type.
		/// </summary>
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

		/// <summary>
		/// Called with an existing Java reference; TransferLocalRef makes this peer take over a
		/// local reference, while DoNotTransfer leaves ownership with the caller.
		/// </summary>
		protected NET_CROSSREGION_ACTION_INFO (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CROSSREGION_ACTION_INFO']/constructor[@name='NET_CROSSREGION_ACTION_INFO' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NET_CROSSREGION_ACTION_INFO () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so a non-zero handle here means another path
			// already bound a Java object and construction must not repeat.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() gives the runtime type, so a subclass registered under another Java
				// name is created as that class rather than this one.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Created once when the type is initialized; the string is the JNI class path and must
		/// match the Register attribute on the class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("com/company/NetSDK/NET_CROSSREGION_ACTION_INFO", typeof (NET_CROSSREGION_ACTION_INFO));
	}
}
