/*
 * Wraps the Java class com/company/NetSDK/NET_CFG_PASSENGER_FLOW_STAT_INFO: three boolean fields,
 * three int fields and an array of NET_PASSENGER_FLOW_STAT_PASSENGER_FLOW objects. Every property
 * goes through the static _members table, which locates the field by name plus JNI signature and
 * reads or writes it inside the Java object. For the array, the getter wraps the returned local
 * reference, and the setter builds a local reference and deletes it after storing.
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
	// Metadata.xml XPath class reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_PASSENGER_FLOW_STAT_INFO']"
	[global::Android.Runtime.Register ("com/company/NetSDK/NET_CFG_PASSENGER_FLOW_STAT_INFO", DoNotGenerateAcw=true)]
	public class NET_CFG_PASSENGER_FLOW_STAT_INFO : global::Java.Lang.Object, global::Java.IO.ISerializable {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_PASSENGER_FLOW_STAT_INFO']/field[@name='bBindLine']"
		[Register ("bBindLine")]
		public bool BBindLine {
			get {
				// Z is the JNI signature for a boolean. The get and set strings must stay
				// identical, or the two accessors would reach different fields.
				return _members.InstanceFields.GetBooleanValue ("bBindLine.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("bBindLine.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_PASSENGER_FLOW_STAT_INFO']/field[@name='bEnable']"
		[Register ("bEnable")]
		public bool BEnable {
			get {
				return _members.InstanceFields.GetBooleanValue ("bEnable.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("bEnable.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_PASSENGER_FLOW_STAT_INFO']/field[@name='bOSDEnable']"
		[Register ("bOSDEnable")]
		public bool BOSDEnable {
			get {
				return _members.InstanceFields.GetBooleanValue ("bOSDEnable.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("bOSDEnable.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_PASSENGER_FLOW_STAT_INFO']/field[@name='nAfterCloseDoor']"
		[Register ("nAfterCloseDoor")]
		public int NAfterCloseDoor {
			get {
				return _members.InstanceFields.GetInt32Value ("nAfterCloseDoor.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nAfterCloseDoor.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_PASSENGER_FLOW_STAT_INFO']/field[@name='nBeforeOpenDoor']"
		[Register ("nBeforeOpenDoor")]
		public int NBeforeOpenDoor {
			get {
				return _members.InstanceFields.GetInt32Value ("nBeforeOpenDoor.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nBeforeOpenDoor.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_PASSENGER_FLOW_STAT_INFO']/field[@name='nFlowNum']"
		[Register ("nFlowNum")]
		public int NFlowNum {
			get {
				// This count is not checked against the length of StuPassengerFlow anywhere in
				// this class.
				return _members.InstanceFields.GetInt32Value ("nFlowNum.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nFlowNum.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_PASSENGER_FLOW_STAT_INFO']/field[@name='stuPassengerFlow']"
		[Register ("stuPassengerFlow")]
		public global::System.Collections.Generic.IList<global::Com.Company.NetSDK.NET_PASSENGER_FLOW_STAT_PASSENGER_FLOW> StuPassengerFlow {
			get {
				// [L...; is the JNI signature of an array whose elements are
				// NET_PASSENGER_FLOW_STAT_PASSENGER_FLOW objects.
				const string __id = "stuPassengerFlow.[Lcom/company/NetSDK/NET_PASSENGER_FLOW_STAT_PASSENGER_FLOW;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// TransferLocalRef passes the local reference from GetObjectValue to the returned
				// list, so it is not deleted here.
				return JavaArray<global::Com.Company.NetSDK.NET_PASSENGER_FLOW_STAT_PASSENGER_FLOW> .FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "stuPassengerFlow.[Lcom/company/NetSDK/NET_PASSENGER_FLOW_STAT_PASSENGER_FLOW;";
				// Converts the managed list to a local JNI reference to a Java array before the
				// field is set.
				IntPtr native_value = JavaArray<global::Com.Company.NetSDK.NET_PASSENGER_FLOW_STAT_PASSENGER_FLOW> .ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Runs whether or not SetValue throws, so repeated sets do not pile up local
					// references. The field keeps its own hold on the stored array.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static new IntPtr class_ref {
			get {
				// Returns the Java class handle held by _members. The new modifier hides the base
				// class's class_ref.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				// Exposes this class's table to the base class in place of the inherited one.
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
		/// Used when a Java object already exists and only needs a managed wrapper. The transfer
		/// argument tells whether the wrapper takes over the reference.
		/// </summary>
		protected NET_CFG_PASSENGER_FLOW_STAT_INFO (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Pairs the JNI class name with the managed type. All accessors and the constructor share
		/// this single static table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_CFG_PASSENGER_FLOW_STAT_INFO", typeof (NET_CFG_PASSENGER_FLOW_STAT_INFO));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_PASSENGER_FLOW_STAT_INFO']/constructor[@name='NET_CFG_PASSENGER_FLOW_STAT_INFO' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NET_CFG_PASSENGER_FLOW_STAT_INFO () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a handle is already present, so no second Java object is made
			// for this peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// SetHandle comes before FinishCreateInstance because the latter runs the ()V
				// constructor on the object attached to this.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}
