/*
 * Wraps a Java object with two int fields, nChannel and nIndex, whose properties read and write
 * the Java fields through JNI on every access. The public constructor creates a new Java instance,
 * and the protected one wraps an instance that already exists when a Java object is handed to
 * managed code.
 */
using Android.Runtime;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Java.Interop;

namespace Com.Company.NetSDK {
	[global::Android.Runtime.Register ("com/company/NetSDK/NET_IN_PTZ_START_TOUR", DoNotGenerateAcw=true)]
	public class NET_IN_PTZ_START_TOUR : global::Java.Lang.Object, global::Java.IO.ISerializable {
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[Register (".ctor", "()V", "")]
		public unsafe NET_IN_PTZ_START_TOUR ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Creation is skipped when a Java object is already attached, so one managed object
			// never gets two Java peers.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The handle is set from the new local reference before FinishCreateInstance runs the
			// Java ()V constructor on it.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", base.GetType (), null);
			base.SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_IN_PTZ_START_TOUR']/field[@name='nChannel']"
		[Register ("nChannel")]
		public int NChannel {
			get {
				return _members.InstanceFields.GetInt32Value ("nChannel.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nChannel.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_IN_PTZ_START_TOUR']/field[@name='nIndex']"
		[Register ("nIndex")]
		public int NIndex {
			get {
				return _members.InstanceFields.GetInt32Value ("nIndex.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nIndex.I", this, value);
			}
		}

		/// <summary>
		/// This table is built once per type. Its JNI class name has to match the Register
		/// attribute, because every field lookup goes through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_IN_PTZ_START_TOUR", typeof (NET_IN_PTZ_START_TOUR));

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

		protected NET_IN_PTZ_START_TOUR (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
