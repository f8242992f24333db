/*
 * Wraps a Java object with four fields of different kinds (a boolean, an int, an object and a byte
 * array) and shows the JNI access pattern for each through the static _members table. Value fields
 * pass straight through GetBooleanValue, GetInt32Value and SetValue. The object field
 * StuEventHandler is returned as a NET_CFG_ALARM_MSG_HANDLE wrapper and written as a temporary
 * local reference. SzName is exposed as raw bytes. The Java object must exist, through the public
 * constructor or the protected wrapping one, before any property is read or written.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Company.NetSDK {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_LOCAL_EXT_ALARM_INFO']"
	[global::Android.Runtime.Register ("com/company/NetSDK/NET_LOCAL_EXT_ALARM_INFO", DoNotGenerateAcw=true)]
	public class NET_LOCAL_EXT_ALARM_INFO : global::Java.Lang.Object, global::Java.IO.ISerializable {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_LOCAL_EXT_ALARM_INFO']/field[@name='bEnable']"
		[Register ("bEnable")]
		public bool BEnable {
			get {
				// Z is the JNI descriptor for a Java boolean, so the value is read with
				// GetBooleanValue rather than as an int.
				const string __id = "bEnable.Z";
		try {

			return _members.InstanceFields.GetBooleanValue (__id, this);
		} finally {
		}
			}
			set {
				const string __id = "bEnable.Z";
		try {
			
			_members.InstanceFields.SetValue (__id, this, value);
		} finally {
		}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_LOCAL_EXT_ALARM_INFO']/field[@name='emSensorType']"
		[Register ("emSensorType")]
		public int EmSensorType {
			get {
				// EmSensorType is declared I, a plain Java int. Any int value is accepted and
				// stored as given.
				const string __id = "emSensorType.I";
		try {

			return _members.InstanceFields.GetInt32Value (__id, this);
		} finally {
		}
			}
			set {
				const string __id = "emSensorType.I";
		try {
			
			_members.InstanceFields.SetValue (__id, this, value);
		} finally {
		}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_LOCAL_EXT_ALARM_INFO']/field[@name='stuEventHandler']"
		[Register ("stuEventHandler")]
		public NET_CFG_ALARM_MSG_HANDLE StuEventHandler {
			get {
				// The L...; descriptor must name the exact Java class of the field, here the class
				// registered for NET_CFG_ALARM_MSG_HANDLE.
				const string __id = "stuEventHandler.Lcom/company/NetSDK/NET_CFG_ALARM_MSG_HANDLE;";
		try {

			var __rm = _members.InstanceFields.GetObjectValue (__id, this);
			// The field's local reference is handed to GetObject with TransferLocalRef, which
			// returns the matching managed wrapper and owns the reference afterwards.
			return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.NET_CFG_ALARM_MSG_HANDLE> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
			}
			set {
				const string __id = "stuEventHandler.Lcom/company/NetSDK/NET_CFG_ALARM_MSG_HANDLE;";
		// ToLocalJniHandle yields the Java reference for the managed handler object, used only for
		// this write.
		var __v  = JNIEnv.ToLocalJniHandle (value);
		try {
			
			_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__v));
		} finally {
			// The temporary reference is released in finally so it is freed even if SetValue
			// throws. The field keeps its own reference.
			JNIEnv.DeleteLocalRef (__v);
		}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_LOCAL_EXT_ALARM_INFO']/field[@name='szName']"
		[Register ("szName")]
		public unsafe global::System.Collections.Generic.IList<byte> SzName {
			get {
				const string __id = "szName.[B";
		try {

			var __rm = _members.InstanceFields.GetObjectValue (__id, this);
			return global::Android.Runtime.JavaArray<byte>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
			}
			set {
				const string __id = "szName.[B";
		// SzName goes to Java as a byte array, so any string must be turned into bytes by the
		// caller.
		var __v  = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
		try {
			
			_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__v));
		} finally {
			JNIEnv.DeleteLocalRef (__v);
		}
			}
		}

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Some targets don't support ECMA interface default methods.  Ref https://github.com/dotnet/runtime/issues/47397")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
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
		/// Lets the runtime wrap an existing Java object of this class, for instance one read from
		/// another object's field, without calling the Java constructor.
		/// </summary>
		protected NET_LOCAL_EXT_ALARM_INFO (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_LOCAL_EXT_ALARM_INFO", typeof (NET_LOCAL_EXT_ALARM_INFO));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_LOCAL_EXT_ALARM_INFO']/constructor[@name='NET_LOCAL_EXT_ALARM_INFO' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NET_LOCAL_EXT_ALARM_INFO () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java handle is already attached, so this constructor does not
			// make a second Java object for an instance that already has one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}
