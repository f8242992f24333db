/*
 * Exposes four boolean fields of a Java object to C#, reading and writing each one through JNI on
 * every access. Each accessor looks up its field in the static _members table by name and the ".Z"
 * boolean signature. Nothing is stored on the C# side, so values always come straight from the
 * Java object created by the constructor or wrapped by the handle constructor.
 */
using Com.Company.NetSDK;
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_RECORD_STATE_DETAIL']"
	[global::Android.Runtime.Register ("com/company/NetSDK/NET_RECORD_STATE_DETAIL", DoNotGenerateAcw=true)]
	public class NET_RECORD_STATE_DETAIL : global::Java.Lang.Object, global::Java.IO.ISerializable {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_RECORD_STATE_DETAIL']/field[@name='bExtraStream1']"
		[Register ("bExtraStream1")]
		public bool BExtraStream1 {
			// Gets and sets each go to the Java field directly, so the value can change between
			// two reads if the Java side writes it.
			get { return _members.InstanceFields.GetBooleanValue ("bExtraStream1.Z", this); }
			set { _members.InstanceFields.SetValue ("bExtraStream1.Z", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_RECORD_STATE_DETAIL']/field[@name='bExtraStream2']"
		[Register ("bExtraStream2")]
		public bool BExtraStream2 {
			get { return _members.InstanceFields.GetBooleanValue ("bExtraStream2.Z", this); }
			set { _members.InstanceFields.SetValue ("bExtraStream2.Z", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_RECORD_STATE_DETAIL']/field[@name='bExtraStream3']"
		[Register ("bExtraStream3")]
		public bool BExtraStream3 {
			get { return _members.InstanceFields.GetBooleanValue ("bExtraStream3.Z", this); }
			set { _members.InstanceFields.SetValue ("bExtraStream3.Z", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_RECORD_STATE_DETAIL']/field[@name='bMainStream']"
		[Register ("bMainStream")]
		public bool BMainStream {
			get { return _members.InstanceFields.GetBooleanValue ("bMainStream.Z", this); }
			set { _members.InstanceFields.SetValue ("bMainStream.Z", this, value); }
		}
		/// <summary>
		/// Handle of the Java class, read from the member table that all instances share.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the base class this type's member table for resolving inherited JNI calls.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Used with ThresholdType so the base class can tell whether the runtime type is this
			// class or a managed subclass.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object without running a Java constructor.
		/// </summary>
		protected NET_RECORD_STATE_DETAIL (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Shared static lookup table keyed by the Java class name; it is initialized before any
		/// member uses it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_RECORD_STATE_DETAIL", typeof (NET_RECORD_STATE_DETAIL));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_RECORD_STATE_DETAIL']/constructor[@name='NET_RECORD_STATE_DETAIL' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060", Justification = "ACWs preserve the original managed constructor format.")]
		public unsafe NET_RECORD_STATE_DETAIL () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java peer is already attached, so the constructor never builds
			// two Java objects.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// The Java object is created for the runtime type; its handle is attached before
			// FinishCreateInstance runs the Java constructor on it.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
	}
}
