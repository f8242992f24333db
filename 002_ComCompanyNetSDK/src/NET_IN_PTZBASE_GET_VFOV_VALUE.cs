/*
 * Wraps a Java object with a float field fZoom and an int field nChannel so that managed code can
 * fill it in or read it back. Each property goes to the Java field through JNI on every get and
 * set, so nothing is cached on the managed side. All members share the static _members table,
 * which resolves the Java class and its fields; the public constructor makes a new Java instance,
 * and the protected one wraps an instance that already exists.
 */
using Android.Runtime;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Java.Interop;

namespace Com.Company.NetSDK {
	[global::Android.Runtime.Register ("com/company/NetSDK/NET_IN_PTZBASE_GET_VFOV_VALUE", DoNotGenerateAcw=true)]
	public class NET_IN_PTZBASE_GET_VFOV_VALUE : global::Java.Lang.Object, global::Java.IO.ISerializable {
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[Register (".ctor", "()V", "")]
		public unsafe NET_IN_PTZBASE_GET_VFOV_VALUE ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle is already set when the runtime attached a Java object first, so
			// returning here avoids making a second one.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// GetType() lets a managed subclass create its own Java type; SetHandle takes over the
			// local reference before FinishCreateInstance runs the Java no-argument constructor.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", base.GetType (), null);
			base.SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_IN_PTZBASE_GET_VFOV_VALUE']/field[@name='fZoom']"
		[Register ("fZoom")]
		public float FZoom {
			get {
				return _members.InstanceFields.GetSingleValue ("fZoom.F", this);
			}
			set {
				_members.InstanceFields.SetValue ("fZoom.F", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_IN_PTZBASE_GET_VFOV_VALUE']/field[@name='nChannel']"
		[Register ("nChannel")]
		public int NChannel {
			get {
				return _members.InstanceFields.GetInt32Value ("nChannel.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nChannel.I", this, value);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_IN_PTZBASE_GET_VFOV_VALUE", typeof (NET_IN_PTZBASE_GET_VFOV_VALUE));

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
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

		protected NET_IN_PTZBASE_GET_VFOV_VALUE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
