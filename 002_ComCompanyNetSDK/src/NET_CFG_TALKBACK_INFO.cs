/*
 * Wraps a Java configuration object with one boolean, bCallEnable, and two int fields,
 * emCallerProtocol and emCallerType, reading and writing each Java field through JNI whenever a
 * property is used. The class keeps no instance state of its own beyond its handle to the Java
 * object; field lookups go through the static _members table shared by all instances.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_TALKBACK_INFO']"
	[global::Android.Runtime.Register ("com/company/NetSDK/NET_CFG_TALKBACK_INFO", DoNotGenerateAcw=true)]
	public class NET_CFG_TALKBACK_INFO : global::Java.Lang.Object, global::Java.IO.ISerializable {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_TALKBACK_INFO']/field[@name='bCallEnable']"
		[Register ("bCallEnable")]
		public bool BCallEnable {
			// Z marks a Java boolean; the value converts to and from bool with no other handling.
			get {
				return _members.InstanceFields.GetBooleanValue ("bCallEnable.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("bCallEnable.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_TALKBACK_INFO']/field[@name='emCallerProtocol']"
		[Register ("emCallerProtocol")]
		public int EmCallerProtocol {
			// The int comes straight from the Java field; this wrapper neither validates it nor
			// maps it to a named set of values.
			get {
				return _members.InstanceFields.GetInt32Value ("emCallerProtocol.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("emCallerProtocol.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_TALKBACK_INFO']/field[@name='emCallerType']"
		[Register ("emCallerType")]
		public int EmCallerType {
			// Fetched in its own JNI call, separate from EmCallerProtocol, so the two are not read
			// together as one snapshot.
			get {
				return _members.InstanceFields.GetInt32Value ("emCallerType.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("emCallerType.I", this, value);
			}
		}

		/// <summary>
		/// Static, so the class handle is available without an instance.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Dynamically invoked by the Android runtime.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Dynamically invoked by the Android runtime.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type recorded in _members; the runtime pairs it with ThresholdClass
		/// when deciding how to dispatch calls.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Dynamically invoked by the Android runtime.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.ManagedPeerType; }
		}

		protected NET_CFG_TALKBACK_INFO (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Its class name string must match the Java class named in the class's Register attribute,
		/// or field lookups would target a different class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_CFG_TALKBACK_INFO", typeof (NET_CFG_TALKBACK_INFO));
		[Register (".ctor", "()V", "")]
		public unsafe NET_CFG_TALKBACK_INFO () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Allocation and the constructor call are separate steps so that SetHandle can bind
			// the object to this wrapper between them.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
