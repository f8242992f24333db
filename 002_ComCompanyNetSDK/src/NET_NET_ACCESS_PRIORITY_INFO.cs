/*
 * Wraps the Java class com/company/NetSDK/NET_NET_ACCESS_PRIORITY_INFO, whose state is an int
 * count and an array of byte arrays. It lets managed code read and set both fields on the Java
 * object. The array property converts between a managed IList<byte[]> and a Java byte[][] on each
 * access. The count and the array are separate Java fields and neither property updates the other,
 * so changing one leaves the other as it was.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Com.Company.NetSDK {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_NET_ACCESS_PRIORITY_INFO']"
	[global::Android.Runtime.Register ("com/company/NetSDK/NET_NET_ACCESS_PRIORITY_INFO", DoNotGenerateAcw=true)]
	public class NET_NET_ACCESS_PRIORITY_INFO : global::Java.Lang.Object, global::Java.IO.ISerializable {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_NET_ACCESS_PRIORITY_INFO']/field[@name='nNetTypesCount']"
		[Register ("nNetTypesCount")]
		public int NNetTypesCount {
			get {
				// Reads the count exactly as stored. Nothing here checks it against the length of
				// SzNetTypes.
				return _members.InstanceFields.GetInt32Value ("nNetTypesCount.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nNetTypesCount.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_NET_ACCESS_PRIORITY_INFO']/field[@name='szNetTypes']"
		[Register ("szNetTypes")]
		public global::System.Collections.Generic.IList<byte[]> SzNetTypes {
			get {
				// "[[B" is the JNI signature of a two-dimensional Java byte array.
				// TransferLocalRef hands the field's local reference to the conversion that builds
				// the returned list.
				return global::Android.Runtime.JavaArray<byte[]>.FromJniHandle (_members.InstanceFields.GetObjectValue ("szNetTypes.[[B", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Converts the managed list into a Java byte[][] and gives back a local reference
				// that this setter owns until the finally block.
				var __v = global::Android.Runtime.JavaArray<byte[]>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("szNetTypes.[[B", this, new global::Java.Interop.JniObjectReference (__v));
				} finally {
					// Runs even if SetValue throws, so the local reference is always released. The
					// Java field keeps its own reference to the array, so freeing the local one
					// does not lose the stored value.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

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
		/// Member table shared by every instance, resolved against the Java class path given here.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/company/NetSDK/NET_NET_ACCESS_PRIORITY_INFO", typeof (NET_NET_ACCESS_PRIORITY_INFO));

		protected NET_NET_ACCESS_PRIORITY_INFO (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_NET_ACCESS_PRIORITY_INFO']/constructor[@name='NET_NET_ACCESS_PRIORITY_INFO' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NET_NET_ACCESS_PRIORITY_INFO () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when the base constructor has already bound a Java object.
			if (Handle != IntPtr.Zero)
				return;

			// Uses the runtime type so that a managed subclass gets a matching Java object.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
#pragma warning restore 1591
