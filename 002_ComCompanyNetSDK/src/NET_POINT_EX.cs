/*
 * Binds the Java class com/company/NetSDK/NET_POINT_EX, which holds two values as Java short
 * fields. Both are read and written through JNI on the Java peer on every access. It follows the
 * same peer and constructor pattern as NET_POINT, but has 16-bit fields and no method bindings.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace Com.Company.NetSDK
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_POINT_EX']"
	[global::Android.Runtime.Register ("com/company/NetSDK/NET_POINT_EX", DoNotGenerateAcw=true)]
	public class NET_POINT_EX : global::Java.Lang.Object, global::Java.IO.ISerializable {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_POINT_EX']/field[@name='nx']"
		[Register ("nx")]
		public short Nx {
			get {
				// "S" maps to Java short, so values stay within -32768 to 32767. A C# int must be
				// cast to short before assignment, and an unchecked cast of 40000 wraps to -25536.
				return _members.InstanceFields.GetInt16Value ("nx.S", this);
			}
			set {
				_members.InstanceFields.SetValue ("nx.S", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_POINT_EX']/field[@name='ny']"
		[Register ("ny")]
		public short Ny {
			get {
				// Same 16-bit "S" field pattern as Nx, read from the Java peer on each call.
				return _members.InstanceFields.GetInt16Value ("ny.S", this);
			}
			set {
				_members.InstanceFields.SetValue ("ny.S", this, value);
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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Adopts an existing Java object. transfer says whether this wrapper takes over the
		/// reference.
		/// </summary>
		protected NET_POINT_EX (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Shared by all instances. Its class name must match the Register attribute.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_POINT_EX", typeof (NET_POINT_EX));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_POINT_EX']/constructor[@name='NET_POINT_EX' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NET_POINT_EX () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java peer is already bound.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;
				// Creates the Java object and binds it. FinishCreateInstance then runs the ()V
				// constructor.
				o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}
