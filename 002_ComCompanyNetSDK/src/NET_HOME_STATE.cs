/*
 * Binds a Java class whose only data are three int constants for a home state: unknown 0,
 * unpressed 1 and pressed 2. These are C# const values, so they are compiled into callers and
 * never read from Java. Changing one here requires rebuilding the callers. The rest of the class
 * only lets the type be created and wrapped through JNI.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_HOME_STATE']"
	[global::Android.Runtime.Register ("com/company/NetSDK/NET_HOME_STATE", DoNotGenerateAcw=true)]
	public class NET_HOME_STATE : global::Java.Lang.Object, global::Java.IO.ISerializable {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_HOME_STATE']/field[@name='NET_HOME_STATE_PRESSED']"
		[Register ("NET_HOME_STATE_PRESSED")]
		public const int NetHomeStatePressed = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_HOME_STATE']/field[@name='NET_HOME_STATE_UNKNOWN']"
		[Register ("NET_HOME_STATE_UNKNOWN")]
		public const int NetHomeStateUnknown = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_HOME_STATE']/field[@name='NET_HOME_STATE_UNPRESSED']"
		[Register ("NET_HOME_STATE_UNPRESSED")]
		public const int NetHomeStateUnpressed = (int) 1;

		/// <summary>
		/// Java class handle from _members. It hides the base class_ref so this type reports its
		/// own class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Member table used by the base class. The constants above never go through it.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object of this class that the runtime hands back.
		/// </summary>
		protected NET_HOME_STATE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_HOME_STATE", typeof (NET_HOME_STATE));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_HOME_STATE']/constructor[@name='NET_HOME_STATE' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NET_HOME_STATE () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a handle is already set. Otherwise StartCreateInstance,
			// SetHandle and FinishCreateInstance create and bind a new Java object, in that order.
			if (Handle != IntPtr.Zero)
				return;

			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

	}
}
