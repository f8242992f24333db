/*
 * Binds the Java class com/company/NetSDK/NET_POINT, which has two int fields read and written
 * through JNI and the Java method toCoordinate, which returns a string. Calls run in both
 * directions. ToCoordinate invokes the Java method virtually. When Java calls toCoordinate on an
 * object whose peer is a managed subclass, the runtime reaches n_ToCoordinate through the delegate
 * from GetToCoordinateHandler, which is named in the Register attribute on ToCoordinate.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace Com.Company.NetSDK
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_POINT']"
	[global::Android.Runtime.Register ("com/company/NetSDK/NET_POINT", DoNotGenerateAcw=true)]
	public class NET_POINT : global::Java.Lang.Object, global::Java.IO.ISerializable {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_POINT']/field[@name='nx']"
		[Register ("nx")]
		public int Nx {
			get {
				// "I" maps to Java int, so any Int32 is stored unchanged.
				return _members.InstanceFields.GetInt32Value ("nx.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nx.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_POINT']/field[@name='ny']"
		[Register ("ny")]
		public int Ny {
			get {
				return _members.InstanceFields.GetInt32Value ("ny.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("ny.I", this, value);
			}
		}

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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected NET_POINT (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_POINT", typeof (NET_POINT));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_POINT']/constructor[@name='NET_POINT' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NET_POINT () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;
				o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Holds the delegate given to the runtime for toCoordinate. It is created on first
		/// request.
		/// </summary>
		static Delegate cb_toCoordinate;
#pragma warning disable 0169
		static Delegate GetToCoordinateHandler ()
		{
			// Built only on the first call. Later calls return the same delegate.
			if (cb_toCoordinate == null)
				cb_toCoordinate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToCoordinate);
			return cb_toCoordinate;
		}

		/// <summary>
		/// Entry point for Java calls. native__this belongs to the JNI caller, so it is wrapped
		/// with DoNotTransfer and not released here.
		/// </summary>
		static IntPtr n_ToCoordinate (IntPtr jnienv, IntPtr native__this)
		{
			// Calls ToCoordinate, which may be a managed override, and converts the result into a
			// new Java string reference returned to the caller.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<NET_POINT> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ToCoordinate ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_POINT']/method[@name='toCoordinate' and count(parameter)=0]"
		[Register ("toCoordinate", "()Ljava/lang/String;", "GetToCoordinateHandler")]
		public virtual unsafe string ToCoordinate ()
		{
			const string __id = "toCoordinate.()Ljava/lang/String;";

			// Virtual dispatch means a Java subclass override of toCoordinate runs. GetString
			// converts the returned local reference into a managed string and releases it, and a
			// null Java string gives null.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
