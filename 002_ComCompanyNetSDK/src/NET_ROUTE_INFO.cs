/*
 * Exposes a serializable Java class to .NET as a managed peer with three int fields and three
 * byte-array fields, all read and written on the Java object through JNI. One static
 * JniPeerMembers finds the Java class by its JNI name and handles every field access and the
 * constructor call for all instances. The public constructor creates the Java object first and
 * binds this wrapper to it. The protected one wraps a Java reference that already exists. No value
 * is kept on the managed side, so each property access goes into Java.
 */
using Android.Runtime;
using Java.Interop;
using System;
namespace Com.Company.NetSDK {
	[global::Android.Runtime.Register ("com/company/NetSDK/NET_ROUTE_INFO", DoNotGenerateAcw=true)]
	public class NET_ROUTE_INFO : global::Java.Lang.Object, global::Java.IO.ISerializable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_ROUTE_INFO", typeof (NET_ROUTE_INFO));
		internal static new IntPtr class_ref {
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
		/// Wraps an existing Java object. The transfer argument tells the base whether this peer
		/// takes over the given reference or makes its own.
		/// </summary>
		protected NET_ROUTE_INFO (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// int nDistance
		[Register ("nDistance")]
		public int NDistance {
			get {
						// Reads the Java int field on every call, so a change made on the Java
						// side shows up at once.
						return _members.InstanceFields.GetInt32Value ("nDistance.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nDistance.I", this, value);
			}
		}

		// int nMaskLength
		[Register ("nMaskLength")]
		public int NMaskLength {
			get {
						return _members.InstanceFields.GetInt32Value ("nMaskLength.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nMaskLength.I", this, value);
			}
		}

		// int nType
		[Register ("nType")]
		public int NType {
			get {
						return _members.InstanceFields.GetInt32Value ("nType.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nType.I", this, value);
			}
		}

		// byte[] szDestination
		[Register ("szDestination")]
		public unsafe global::System.Collections.Generic.IList<byte> SzDestination {
			get {
						// Reads the field as a local reference and hands it to the JavaArray
						// wrapper with TransferLocalRef, so the wrapper, not this getter, must
						// release it.
						return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("szDestination.[B", this).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				// Turns the managed list into a local JNI reference to a Java byte array, and the
				// field is then pointed at that array.
				var __id_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue ("szDestination.[B", this, new JniObjectReference (__id_value));
			} finally {
				// Deleting the local reference in finally frees it even when SetValue throws, so
				// repeated sets don't fill the JNI local reference table. The field still holds
				// the array.
				JNIEnv.DeleteLocalRef (__id_value);
			}
			}
		}

		// byte[] szEgress
		[Register ("szEgress")]
		public unsafe global::System.Collections.Generic.IList<byte> SzEgress {
			get {
						return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("szEgress.[B", this).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				var __id_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue ("szEgress.[B", this, new JniObjectReference (__id_value));
			} finally {
				JNIEnv.DeleteLocalRef (__id_value);
			}
			}
		}

		// byte[] szNextHop
		[Register ("szNextHop")]
		public unsafe global::System.Collections.Generic.IList<byte> SzNextHop {
			get {
						return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("szNextHop.[B", this).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				var __id_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue ("szNextHop.[B", this, new JniObjectReference (__id_value));
			} finally {
				JNIEnv.DeleteLocalRef (__id_value);
			}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_ROUTE_INFO']/constructor[@name='NET_ROUTE_INFO' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NET_ROUTE_INFO () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set here, the base constructor has bound this peer to a Java
			// object, so no second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Runs the Java no-argument constructor, signature ()V, for GetType(), so the Java
				// type comes from the runtime type of this object.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle must be set before FinishCreateInstance, because that call completes
				// the constructor on this instance.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
	}
}
