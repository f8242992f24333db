/*
 * Wraps a Java object with two int fields, EmLogicChannel and NRoomID, each read and written
 * through JNI on the wrapped instance via the static _members table. Since both are plain ints, no
 * references are created or released. Every get or set is a direct field access in Java, with
 * nothing cached on the managed side.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Company.NetSDK {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_LOGIC_CHANNEL_INFO']"
	[global::Android.Runtime.Register ("com/company/NetSDK/NET_LOGIC_CHANNEL_INFO", DoNotGenerateAcw=true)]
	public class NET_LOGIC_CHANNEL_INFO : global::Java.Lang.Object, global::Java.IO.ISerializable {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_LOGIC_CHANNEL_INFO']/field[@name='emLogicChannel']"
		[Register ("emLogicChannel")]
		public int EmLogicChannel {
			get {
				// The id pairs the field name with I, the JNI descriptor for int, matching
				// GetInt32Value and the int overload of SetValue.
				const string __id = "emLogicChannel.I";
		try {

			return _members.InstanceFields.GetInt32Value (__id, this);
		} finally {
		}
			}
			set {
				const string __id = "emLogicChannel.I";
		try {
			
			_members.InstanceFields.SetValue (__id, this, value);
		} finally {
		}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_LOGIC_CHANNEL_INFO']/field[@name='nRoomID']"
		[Register ("nRoomID")]
		public int NRoomID {
			get {
				const string __id = "nRoomID.I";
		try {

			// Returns the current Java value each time, so a value set from Java code shows up on
			// the next read.
			return _members.InstanceFields.GetInt32Value (__id, this);
		} finally {
		}
			}
			set {
				const string __id = "nRoomID.I";
		try {
			
			_members.InstanceFields.SetValue (__id, this, value);
		} finally {
		}
			}
		}

		internal static new IntPtr class_ref {
			get {
				// Gives the raw JNI class handle for this Java class from the shared _members
				// table.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Some targets don't support ECMA interface default methods.  Ref https://github.com/dotnet/runtime/issues/47397")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				// Returning the shared static table means every instance uses the same field and
				// method lookups.
				return _members;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Some targets don't support ECMA interface default methods.  Ref https://github.com/dotnet/runtime/issues/47397")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Some targets don't support ECMA interface default methods.  Ref https://github.com/dotnet/runtime/issues/47397")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}


		/// <summary>
		/// Wraps an existing Java object, and no Java constructor runs on this path.
		/// </summary>
		protected NET_LOGIC_CHANNEL_INFO (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Initialised once per type, before any instance uses it, and keyed by the JNI class name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_LOGIC_CHANNEL_INFO", typeof (NET_LOGIC_CHANNEL_INFO));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_LOGIC_CHANNEL_INFO']/constructor[@name='NET_LOGIC_CHANNEL_INFO' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NET_LOGIC_CHANNEL_INFO () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance gets the Java object for the ()V signature, and SetHandle
				// takes over its local reference.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes the no-argument construction with this instance already holding the
				// handle.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}
