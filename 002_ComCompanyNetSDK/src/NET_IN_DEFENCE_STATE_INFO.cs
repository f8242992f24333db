/*
 * Wraps the Java class com/company/NetSDK/NET_IN_DEFENCE_STATE_INFO and exposes its two Java
 * fields, an int array and an int, as C# properties. Each get or set goes straight to the Java
 * field through JNI using a "name.signature" id, so no value is cached on the managed side. Array
 * values cross JNI as local references, and the setter releases its reference before returning.
 */
using System;
using System.Collections.Generic;
using Java.Interop;
using Android.Runtime;

namespace Com.Company.NetSDK {

	[global::Android.Runtime.Register ("com/company/NetSDK/NET_IN_DEFENCE_STATE_INFO", DoNotGenerateAcw=true)]
	public class NET_IN_DEFENCE_STATE_INFO : global::Java.Lang.Object, global::Java.IO.ISerializable {

		/// <summary>
		/// Maps the Java field anDefence, whose type is int[] ("[I"). It is a separate field from
		/// nDefenceNum, and setting this property does not update that count.
		/// </summary>
		[global::Android.Runtime.Register ("anDefence")]
		public unsafe global::System.Collections.Generic.IList<int> AnDefence {
			get {
				const string __id = "anDefence.[I";
				// Reads the field as an object reference. The getter goes back to the Java field
				// on every call.
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// TransferLocalRef lets FromJniHandle take over and release the local reference
				// that GetObjectValue returned.
				return global::Android.Runtime.JavaArray<int>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "anDefence.[I";
			// Builds a Java int[] from the managed list and returns a local reference to it.
			IntPtr native_value = global::Android.Runtime.JavaArray<int>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// The finally block frees the local reference even if SetValue throws. The
					// Java field keeps its own reference to the array, so deleting this one does
					// not clear the field.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Maps the Java int field nDefenceNum ("I"). Reads and writes go straight through JNI, and
		/// no local reference is involved.
		/// </summary>
		[global::Android.Runtime.Register ("nDefenceNum")]
		public unsafe int NDefenceNum {
			get {
				const string __id = "nDefenceNum.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "nDefenceNum.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "NET_IN_DEFENCE_STATE_INFO does not use any custom serialization")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification = "NET_IN_DEFENCE_STATE_INFO does not use any custom serialization")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "NET_IN_DEFENCE_STATE_INFO does not use any custom serialization")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "NET_IN_DEFENCE_STATE_INFO does not use any custom serialization")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "calls constructors with registered marshal methods")]
		protected NET_IN_DEFENCE_STATE_INFO (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Holds the JNI class name that every field id above is resolved against.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/company/NetSDK/NET_IN_DEFENCE_STATE_INFO", typeof (NET_IN_DEFENCE_STATE_INFO));
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "calls constructors with registered marshal methods")]
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NET_IN_DEFENCE_STATE_INFO () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already attached, so no second object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (peerReference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

	}
}
