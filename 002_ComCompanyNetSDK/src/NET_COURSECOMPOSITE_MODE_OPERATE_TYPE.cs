/*
 * Exposes four integer codes for course composite mode operations as C# constants and wraps the
 * Java class of the same name as a managed peer. The values do not follow declaration order: GET
 * is 3 and MODIFY is 2. Code that uses the constants needs no Java object, because they are
 * compile-time values. Only creating or wrapping an instance touches JNI. Both of those go through
 * the static _members table, which ties the Java class path to this managed type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_COURSECOMPOSITE_MODE_OPERATE_TYPE']"
	[global::Android.Runtime.Register ("com/company/NetSDK/NET_COURSECOMPOSITE_MODE_OPERATE_TYPE", DoNotGenerateAcw=true)]
	public class NET_COURSECOMPOSITE_MODE_OPERATE_TYPE : global::Java.Lang.Object, global::Java.IO.ISerializable {


		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_COURSECOMPOSITE_MODE_OPERATE_TYPE']/field[@name='NET_COURSECOMPOSITE_MODE_ADD']"
		[Register ("NET_COURSECOMPOSITE_MODE_ADD")]
		public const int NetCoursecompositeModeAdd = (int) 0;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_COURSECOMPOSITE_MODE_OPERATE_TYPE']/field[@name='NET_COURSECOMPOSITE_MODE_DELETE']"
		[Register ("NET_COURSECOMPOSITE_MODE_DELETE")]
		public const int NetCoursecompositeModeDelete = (int) 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_COURSECOMPOSITE_MODE_OPERATE_TYPE']/field[@name='NET_COURSECOMPOSITE_MODE_GET']"
		[Register ("NET_COURSECOMPOSITE_MODE_GET")]
		public const int NetCoursecompositeModeGet = (int) 3;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_COURSECOMPOSITE_MODE_OPERATE_TYPE']/field[@name='NET_COURSECOMPOSITE_MODE_MODIFY']"
		[Register ("NET_COURSECOMPOSITE_MODE_MODIFY")]
		public const int NetCoursecompositeModeModify = (int) 2;

		/// <summary>
		/// Raw JNI handle of the Java class, read from the shared _members table rather than looked
		/// up on each call.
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
		/// Wraps an existing Java object instead of creating one; transfer says whether this peer
		/// takes over the given reference or leaves it with the caller.
		/// </summary>
		protected NET_COURSECOMPOSITE_MODE_OPERATE_TYPE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_COURSECOMPOSITE_MODE_OPERATE_TYPE']/constructor[@name='NET_COURSECOMPOSITE_MODE_OPERATE_TYPE' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NET_COURSECOMPOSITE_MODE_OPERATE_TYPE () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so a non-zero handle means a Java object is
			// already attached to this peer, and the constructor stops rather than creating a
			// second one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creation runs in three steps that must stay in this order: allocate the Java
				// object for the runtime type, attach its handle, then run the no-argument Java
				// constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("com/company/NetSDK/NET_COURSECOMPOSITE_MODE_OPERATE_TYPE", typeof (NET_COURSECOMPOSITE_MODE_OPERATE_TYPE));
	}
}
