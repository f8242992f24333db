/*
 * Binds a serializable Java object with two int fields, `nEz` and `nEzs`, and is the type returned
 * by `NET_PG4_DEVICE_INFO.StSvc`. Both properties go straight to the Java fields through the
 * static `_members` lookup cache.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_PG4_SVC_INFO']"
	[global::Android.Runtime.Register ("com/company/NetSDK/NET_PG4_SVC_INFO", DoNotGenerateAcw=true)]
	public class NET_PG4_SVC_INFO : global::Java.Lang.Object, global::Java.IO.ISerializable {
		/// <summary>
		/// Shared lookup cache for this Java class; the class path string must match the Java class
		/// or no field can be resolved.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_PG4_SVC_INFO", typeof (NET_PG4_SVC_INFO));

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

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026", Justification = "Base Invoker constructors are preserved as there is a DynamicDependency on their .ctors")]
		protected NET_PG4_SVC_INFO (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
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

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_PG4_SVC_INFO']/constructor[@name='NET_PG4_SVC_INFO' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NET_PG4_SVC_INFO () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When the base constructor has already attached a Java object, construction stops
			// here and no extra instance is created.
			if (Handle != IntPtr.Zero)
				return;

			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_PG4_SVC_INFO']/field[@name='nEz']"
		[Register ("nEz")]
		public int NEz {
			get {
				// `"nEz.I"` names the Java field and its int descriptor; a read always reflects
				// the current Java value.
				return _members.InstanceFields.GetInt32Value ("nEz.I", this);
			}
			set {
				// Writes straight into the Java field; no managed value is kept.
				_members.InstanceFields.SetValue ("nEz.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_PG4_SVC_INFO']/field[@name='nEzs']"
		[Register ("nEzs")]
		public int NEzs {
			get {
				return _members.InstanceFields.GetInt32Value ("nEzs.I", this);
			}
			set {
				// The two int properties differ only in the field name inside the descriptor
				// string, so a typo there would address a different or missing field.
				_members.InstanceFields.SetValue ("nEzs.I", this, value);
			}
		}
	}
}
