/*
 * Binds the Java class com/company/NetSDK/NET_IN_DEL_ROUTE_INFO and exposes an int field,
 * nRouteInfoCount, and an array of NET_ROUTE_INFO Java objects, stuRouteInfo. Properties read and
 * write the Java fields directly through the static _members. The array setter builds a Java
 * object array from the managed list and releases its local reference when done. The count and the
 * array are separate fields, and neither setter changes the other.
 */
using System;
using System.Collections.Generic;
using Java.Interop;
using Android.Runtime;

namespace Com.Company.NetSDK {

	[global::Android.Runtime.Register ("com/company/NetSDK/NET_IN_DEL_ROUTE_INFO", DoNotGenerateAcw=true)]
	public class NET_IN_DEL_ROUTE_INFO : global::Java.Lang.Object, global::Java.IO.ISerializable {

		/// <summary>
		/// Maps the Java int field nRouteInfoCount ("I"). Setting StuRouteInfo leaves this value
		/// unchanged, so it is set on its own.
		/// </summary>
		[global::Android.Runtime.Register ("nRouteInfoCount")]
		public unsafe int NRouteInfoCount {
			get {
				const string __id = "nRouteInfoCount.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "nRouteInfoCount.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		/// <summary>
		/// Maps stuRouteInfo, a Java array of NET_ROUTE_INFO objects. Each element is the Java peer
		/// of a managed NET_ROUTE_INFO wrapper.
		/// </summary>
		[global::Android.Runtime.Register ("stuRouteInfo")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Company.NetSDK.NET_ROUTE_INFO> StuRouteInfo {
			get {
				// The signature "[Lcom/company/NetSDK/NET_ROUTE_INFO;" names an object array of
				// that class. It has to match the Java field's declared type.
				const string __id = "stuRouteInfo.[Lcom/company/NetSDK/NET_ROUTE_INFO;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// TransferLocalRef hands the local reference from GetObjectValue to FromJniHandle,
				// which releases it once the array is wrapped.
				return global::Android.Runtime.JavaArray<global::Com.Company.NetSDK.NET_ROUTE_INFO>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "stuRouteInfo.[Lcom/company/NetSDK/NET_ROUTE_INFO;";
			// Builds a Java NET_ROUTE_INFO[] from the managed list. The new array comes back as a
			// local reference.
			IntPtr native_value = global::Android.Runtime.JavaArray<global::Com.Company.NetSDK.NET_ROUTE_INFO>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// The local reference is freed in finally, so it is released even if storing
					// the field fails. The field keeps the array alive once the store succeeds.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "NET_IN_DEL_ROUTE_INFO does not use any custom serialization")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification = "NET_IN_DEL_ROUTE_INFO does not use any custom serialization")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "NET_IN_DEL_ROUTE_INFO does not use any custom serialization")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "NET_IN_DEL_ROUTE_INFO does not use any custom serialization")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "calls constructors with registered marshal methods")]
		protected NET_IN_DEL_ROUTE_INFO (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Field ids for both properties are resolved on the class named here.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/company/NetSDK/NET_IN_DEL_ROUTE_INFO", typeof (NET_IN_DEL_ROUTE_INFO));
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "calls constructors with registered marshal methods")]
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NET_IN_DEL_ROUTE_INFO () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Starts creating the Java object with its "()V" constructor. It runs only when no
			// handle was attached during base construction.
			global::Java.Interop.JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (peerReference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

	}
}
