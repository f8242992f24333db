/*
 * Wraps the Java class com/company/NetSDK/NET_CFG_PSTN_ALARM_SERVER, with a boolean field, a byte
 * array and an int count. The accessors read and write the Java fields directly through the shared
 * _members table. The byte array crosses the boundary as a local JNI reference that the getter
 * hands to its result and the setter deletes after storing.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;

namespace Com.Company.NetSDK {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_PSTN_ALARM_SERVER']"
	[global::Android.Runtime.Register ("com/company/NetSDK/NET_CFG_PSTN_ALARM_SERVER", DoNotGenerateAcw=true)]
	public class NET_CFG_PSTN_ALARM_SERVER : global::Java.Lang.Object, global::Java.IO.ISerializable {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_PSTN_ALARM_SERVER']/field[@name='bNeedReport']"
		[Register ("bNeedReport")]
		public bool BNeedReport {
			get {
				return _members.InstanceFields.GetBooleanValue ("bNeedReport.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("bNeedReport.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_PSTN_ALARM_SERVER']/field[@name='byDestination']"
		[Register ("byDestination")]
		public global::System.Collections.Generic.IList<byte> ByDestination {
			get {
				// [B is the JNI signature of a Java byte array.
				const string __id = "byDestination.[B";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// Returns the Java array as an IList<byte>, and the local reference passes to that
				// result.
				return JavaArray<byte> .FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "byDestination.[B";
				// Builds a local JNI reference to a Java byte array from the managed list, ready
				// to be stored.
				IntPtr native_value = JavaArray<byte> .ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Deleted in finally so the local reference is released even if the store
					// throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_PSTN_ALARM_SERVER']/field[@name='nServerCount']"
		[Register ("nServerCount")]
		public int NServerCount {
			get {
				// Nothing in this class checks this count against the contents of ByDestination.
				return _members.InstanceFields.GetInt32Value ("nServerCount.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nServerCount.I", this, value);
			}
		}

		internal static new IntPtr class_ref {
			get {
				// Returns the Java class handle that _members resolved for this type. The new
				// modifier hides the inherited class_ref.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. The transfer argument decides whether the reference is
		/// taken over or only borrowed.
		/// </summary>
		protected NET_CFG_PSTN_ALARM_SERVER (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// A single static table shared by all instances, used by every accessor and by the
		/// constructor.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_CFG_PSTN_ALARM_SERVER", typeof (NET_CFG_PSTN_ALARM_SERVER));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_PSTN_ALARM_SERVER']/constructor[@name='NET_CFG_PSTN_ALARM_SERVER' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NET_CFG_PSTN_ALARM_SERVER () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached, the Java object exists and construction ends.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Starts creating a Java instance through the no-argument ()V constructor. Its
				// handle is attached on the next line, and the constructor runs after that.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}
