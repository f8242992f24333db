/*
 * Gives managed code read and write access to the fields of a Java object of class
 * com/company/NetSDK/NET_PIR_ALARM_INFO. Each property accessor goes through the static _members
 * table, which finds the field by name and JNI type descriptor on the Java peer held in Handle. No
 * value is cached on the managed side, so every read and write crosses JNI and sees the Java
 * object's current state. StPirLink and StDetectWindow hold Java objects that are wrapped anew on
 * each read. An instance needs a Java peer, made by the public constructor or adopted through the
 * protected one, before any property is used.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace Com.Company.NetSDK
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_PIR_ALARM_INFO']"
	[global::Android.Runtime.Register ("com/company/NetSDK/NET_PIR_ALARM_INFO", DoNotGenerateAcw=true)]
	public class NET_PIR_ALARM_INFO : global::Java.Lang.Object, global::Java.IO.ISerializable {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_PIR_ALARM_INFO']/field[@name='bEnable']"
		[Register ("bEnable")]
		public bool BEnable {
			get {
				// The key is the field name plus its JNI descriptor, and "Z" selects a Java
				// boolean. If the Java field is renamed or retyped, this lookup fails at run time.
				return _members.InstanceFields.GetBooleanValue ("bEnable.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("bEnable.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_PIR_ALARM_INFO']/field[@name='nDetectWindowCount']"
		[Register ("nDetectWindowCount")]
		public int NDetectWindowCount {
			get {
				// "I" is a Java int, which is 32-bit signed like a C# int, so values pass both
				// ways without change.
				return _members.InstanceFields.GetInt32Value ("nDetectWindowCount.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nDetectWindowCount.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_PIR_ALARM_INFO']/field[@name='stDetectWindow']"
		[Register ("stDetectWindow")]
		public global::System.Collections.Generic.IList<global::Com.Company.NetSDK.NET_DETECT_WINDOW_IFNO> StDetectWindow {
			get {
				// GetObjectValue returns a JNI local reference, and TransferLocalRef hands it to
				// FromJniHandle to release. The descriptor "[L...;" means an array of
				// NET_DETECT_WINDOW_IFNO objects, and a null field gives a null list.
				return global::Android.Runtime.JavaArray<global::Com.Company.NetSDK.NET_DETECT_WINDOW_IFNO>.FromJniHandle (_members.InstanceFields.GetObjectValue ("stDetectWindow.[Lcom/company/NetSDK/NET_DETECT_WINDOW_IFNO;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// ToLocalJniHandle gives a local reference to a Java array built from the managed
				// list, and this setter owns that reference.
				var __v = global::Android.Runtime.JavaArray<global::Com.Company.NetSDK.NET_DETECT_WINDOW_IFNO>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("stDetectWindow.[Lcom/company/NetSDK/NET_DETECT_WINDOW_IFNO;", this, new JniObjectReference (__v));
				} finally {
					// Deleting in finally frees the local reference even when SetValue throws. The
					// Java field keeps its own reference to the array.
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_PIR_ALARM_INFO']/field[@name='stPirLink']"
		[Register ("stPirLink")]
		public global::Com.Company.NetSDK.NET_PIR_LINK_INFO StPirLink {
			get {
				// Returns the managed wrapper for the Java object now in the field. A null field
				// gives a zero handle and a null result.
				return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.NET_PIR_LINK_INFO> (_members.InstanceFields.GetObjectValue ("stPirLink.Lcom/company/NetSDK/NET_PIR_LINK_INFO;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Gets a local reference to the Java peer of value, which this setter owns and
				// releases in finally.
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("stPirLink.Lcom/company/NetSDK/NET_PIR_LINK_INFO;", this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		/// <summary>
		/// Handle of the Java class that _members resolved, for code that needs this type's jclass.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// The base Java.Lang.Object compares the runtime type against ThresholdType and
			// ThresholdClass to decide how to dispatch calls into Java for managed subclasses.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. transfer says whether this wrapper takes over the
		/// reference it is given.
		/// </summary>
		protected NET_PIR_ALARM_INFO (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// One table serves all instances of the class. Its class name must match the Register
		/// attribute, or every field and constructor lookup fails.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_PIR_ALARM_INFO", typeof (NET_PIR_ALARM_INFO));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_PIR_ALARM_INFO']/constructor[@name='NET_PIR_ALARM_INFO' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NET_PIR_ALARM_INFO () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java peer already exists, so no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;
				// StartCreateInstance returns a local reference to a new Java object for the
				// runtime type, which may be a subclass. SetHandle takes ownership of that
				// reference, and FinishCreateInstance completes construction with the ()V
				// constructor.
				o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}
