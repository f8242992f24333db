/*
 * Wraps an existing Java class, com/company/NetSDK/NET_CFG_MOTION_DETECT_INFO, so C# code can read
 * and write its public fields. No field data is kept on the managed side. Every property getter
 * and setter goes through the shared static _members table, names the Java field together with its
 * JNI type signature, and reads or writes the value inside the Java object. Scalar fields pass
 * straight through. Object and array fields are converted between local JNI references and managed
 * wrappers. A Java handle must be attached, by either constructor, before any property is used.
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
	// Metadata.xml XPath class reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_MOTION_DETECT_INFO']"
	[global::Android.Runtime.Register ("com/company/NetSDK/NET_CFG_MOTION_DETECT_INFO", DoNotGenerateAcw=true)]
	public class NET_CFG_MOTION_DETECT_INFO : global::Java.Lang.Object, global::Java.IO.ISerializable {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_MOTION_DETECT_INFO']/field[@name='bEnable']"
		[Register ("bEnable")]
		public bool BEnable {
			get {
				// The text after the dot is the JNI type signature, and Z marks a Java boolean.
				// The name and signature must match the Java field exactly, or the JNI lookup
				// finds no field.
				return _members.InstanceFields.GetBooleanValue ("bEnable.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("bEnable.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_MOTION_DETECT_INFO']/field[@name='bOsdTwinkleEnable']"
		[Register ("bOsdTwinkleEnable")]
		public bool BOsdTwinkleEnable {
			get {
				return _members.InstanceFields.GetBooleanValue ("bOsdTwinkleEnable.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("bOsdTwinkleEnable.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_MOTION_DETECT_INFO']/field[@name='bPtzManualEnable']"
		[Register ("bPtzManualEnable")]
		public bool BPtzManualEnable {
			get {
				return _members.InstanceFields.GetBooleanValue ("bPtzManualEnable.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("bPtzManualEnable.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_MOTION_DETECT_INFO']/field[@name='nMotionDetectWindowCount']"
		[Register ("nMotionDetectWindowCount")]
		public int NMotionDetectWindowCount {
			get {
				return _members.InstanceFields.GetInt32Value ("nMotionDetectWindowCount.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nMotionDetectWindowCount.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_MOTION_DETECT_INFO']/field[@name='nSubRatio']"
		[Register ("nSubRatio")]
		public int NSubRatio {
			get {
				return _members.InstanceFields.GetInt32Value ("nSubRatio.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nSubRatio.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_MOTION_DETECT_INFO']/field[@name='nVolumeRatio']"
		[Register ("nVolumeRatio")]
		public int NVolumeRatio {
			get {
				return _members.InstanceFields.GetInt32Value ("nVolumeRatio.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nVolumeRatio.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_MOTION_DETECT_INFO']/field[@name='stuEventHandler']"
		[Register ("stuEventHandler")]
		public global::Com.Company.NetSDK.NET_ALARM_MSG_HANDLE StuEventHandler {
			get {
				// L...; names an object type by its JNI class path. The getter and the setter use
				// the same id, so both reach the same field.
				const string __id = "stuEventHandler.Lcom/company/NetSDK/NET_ALARM_MSG_HANDLE;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// GetObjectValue returns a local reference. TransferLocalRef hands that reference
				// to the returned wrapper, so this getter needs no DeleteLocalRef of its own.
				return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.NET_ALARM_MSG_HANDLE> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "stuEventHandler.Lcom/company/NetSDK/NET_ALARM_MSG_HANDLE;";
				// Produces a local JNI reference to the Java object behind value, which SetValue
				// then stores in the field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Runs even if SetValue throws, so each call releases its local reference.
					// Once stored, the field itself keeps the object reachable in Java.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_MOTION_DETECT_INFO']/field[@name='stuMotionDetectWindow']"
		[Register ("stuMotionDetectWindow")]
		public global::System.Collections.Generic.IList<global::Com.Company.NetSDK.NET_MOTION_DETECT_WINDOW> StuMotionDetectWindow {
			get {
				// The leading [ marks a Java array whose elements are NET_MOTION_DETECT_WINDOW
				// objects.
				const string __id = "stuMotionDetectWindow.[Lcom/company/NetSDK/NET_MOTION_DETECT_WINDOW;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// Returns the Java array as an IList. As in StuEventHandler, ownership of the
				// local reference passes to the result.
				return JavaArray<global::Com.Company.NetSDK.NET_MOTION_DETECT_WINDOW> .FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "stuMotionDetectWindow.[Lcom/company/NetSDK/NET_MOTION_DETECT_WINDOW;";
				// Turns the managed list into a local JNI reference to a Java array of the element
				// type before it is stored.
				IntPtr native_value = JavaArray<global::Com.Company.NetSDK.NET_MOTION_DETECT_WINDOW> .ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static new IntPtr class_ref {
			get {
				// Returns the Java class handle held by _members. The new modifier hides the
				// inherited class_ref, so this type reports its own class.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				// Gives the base class this type's table, so inherited members resolve against
				// NET_CFG_MOTION_DETECT_INFO.
				return _members;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// This property and ThresholdType below report what _members was built with: the Java
			// class handle here, and the managed type there.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer argument tells the base class
		/// whether to take over the given reference or only borrow it.
		/// </summary>
		protected NET_CFG_MOTION_DETECT_INFO (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// One table for the whole class, shared by all instances. It pairs the JNI class name with
		/// the managed type, and every property and constructor here depends on it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_CFG_MOTION_DETECT_INFO", typeof (NET_CFG_MOTION_DETECT_INFO));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_MOTION_DETECT_INFO']/constructor[@name='NET_CFG_MOTION_DETECT_INFO' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NET_CFG_MOTION_DETECT_INFO () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached, a Java object exists and no second one is built.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Starts building a Java instance through the no-argument signature ()V. GetType()
				// is passed so that a derived managed type is taken into account.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle must be attached before FinishCreateInstance, because that call runs
				// the Java constructor on this object.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}
