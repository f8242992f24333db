/*
 * Wraps the Java class com/company/NetSDK/NET_CFG_PTZ_LINK and exposes its two int fields as C#
 * properties. Both accessors go straight to the Java fields through the shared _members table.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;

namespace Com.Company.NetSDK {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_PTZ_LINK']"
	[global::Android.Runtime.Register ("com/company/NetSDK/NET_CFG_PTZ_LINK", DoNotGenerateAcw=true)]
	public class NET_CFG_PTZ_LINK : global::Java.Lang.Object, global::Java.IO.ISerializable {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_PTZ_LINK']/field[@name='emType']"
		[Register ("emType")]
		public int EmType {
			get {
				// EmType is a plain int in Java too (JNI signature I). Any int value can be
				// stored, because no check against a set of allowed values is made here.
				return _members.InstanceFields.GetInt32Value ("emType.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("emType.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_PTZ_LINK']/field[@name='nValue']"
		[Register ("nValue")]
		public int NValue {
			get {
				// Read and written directly in the Java field, with no range check.
				return _members.InstanceFields.GetInt32Value ("nValue.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nValue.I", this, value);
			}
		}

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				// Hands the base class this type's table of Java members.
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

		protected NET_CFG_PTZ_LINK (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The static table pairs the JNI class name with the managed type. All instances share it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_CFG_PTZ_LINK", typeof (NET_CFG_PTZ_LINK));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_PTZ_LINK']/constructor[@name='NET_CFG_PTZ_LINK' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NET_CFG_PTZ_LINK () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An already-attached handle means the Java object exists, so nothing more is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Attaches the new object's local reference to this peer. FinishCreateInstance
				// needs it to be in place before it can run the constructor.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}
