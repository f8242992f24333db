/*
 * Exposes the fields of a Java search-condition class as managed properties, covering a card
 * number, a start and end time, and a list of ordering entries. Every getter and setter goes
 * straight to the Java object's field through the shared static _members, so the managed wrapper
 * keeps no copy of any field. Each field is found by a key made of its Java name, a dot and its
 * JNI type signature. Object and array fields pass through short-lived JNI local references: the
 * getters hand these to the returned wrapper, and the setters release them.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.company.NetSDK']/class[@name='FIND_RECORD_ACCESSCTLCARDREC_CONDITION_EX']"
	[global::Android.Runtime.Register ("com/company/NetSDK/FIND_RECORD_ACCESSCTLCARDREC_CONDITION_EX", DoNotGenerateAcw=true)]
	public class FIND_RECORD_ACCESSCTLCARDREC_CONDITION_EX : global::Java.Lang.Object, global::Java.IO.ISerializable {
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='FIND_RECORD_ACCESSCTLCARDREC_CONDITION_EX']/field[@name='bCardNoEnable']"
		[Register ("bCardNoEnable")]
		public  bool BCardNoEnable {
			get {
				// The key "bCardNoEnable.Z" splits into the field name bCardNoEnable and the JNI
				// signature Z for boolean; both must match the Java declaration exactly, because
				// the field is looked up at run time.
				return _members.InstanceFields.GetBooleanValue ("bCardNoEnable.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("bCardNoEnable.Z", this, value);
			}
		}
		
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='FIND_RECORD_ACCESSCTLCARDREC_CONDITION_EX']/field[@name='bTimeEnable']"
		[Register ("bTimeEnable")]
		public  bool BTimeEnable {
			get {
				return _members.InstanceFields.GetBooleanValue ("bTimeEnable.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("bTimeEnable.Z", this, value);
			}
		}
		
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='FIND_RECORD_ACCESSCTLCARDREC_CONDITION_EX']/field[@name='nOrderNum']"
		[Register ("nOrderNum")]
		public  int NOrderNum {
			get {
				return _members.InstanceFields.GetInt32Value ("nOrderNum.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nOrderNum.I", this, value);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='FIND_RECORD_ACCESSCTLCARDREC_CONDITION_EX']/field[@name='stEndTime']"
		[Register ("stEndTime")]
		public  NET_TIME StEndTime {
			get {
				// TransferLocalRef hands the field's local reference to the returned wrapper, so
				// the getter has nothing left to delete; if the Java field is null, GetObject
				// returns null.
				return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.NET_TIME> (_members.InstanceFields.GetObjectValue ("stEndTime.Lcom/company/NetSDK/NET_TIME;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// ToLocalJniHandle gives a local reference to the Java object behind value, or
				// zero for null, and that reference is only good during this call.
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("stEndTime.Lcom/company/NetSDK/NET_TIME;", this, new JniObjectReference (__v));
				} finally {
					// Deleting in finally keeps local references from piling up in the JNI local
					// table across repeated sets, even when SetValue throws; once assigned, the
					// Java field keeps the object reachable on its own.
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='FIND_RECORD_ACCESSCTLCARDREC_CONDITION_EX']/field[@name='stStartTime']"
		[Register ("stStartTime")]
		public  NET_TIME StStartTime {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.NET_TIME> (_members.InstanceFields.GetObjectValue ("stStartTime.Lcom/company/NetSDK/NET_TIME;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("stStartTime.Lcom/company/NetSDK/NET_TIME;", this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='FIND_RECORD_ACCESSCTLCARDREC_CONDITION_EX']/field[@name='stuOrders']"
		[Register ("stuOrders")]
		public  IList<FIND_RECORD_ACCESSCTLCARDREC_ORDER> StuOrders {
			get {
				// The signature [L...; marks a Java array of FIND_RECORD_ACCESSCTLCARDREC_ORDER,
				// which FromJniHandle exposes as an IList while taking ownership of the local
				// reference.
				return global::Android.Runtime.JavaArray<FIND_RECORD_ACCESSCTLCARDREC_ORDER>.FromJniHandle (_members.InstanceFields.GetObjectValue ("stuOrders.[Lcom/company/NetSDK/FIND_RECORD_ACCESSCTLCARDREC_ORDER;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = JavaArray<FIND_RECORD_ACCESSCTLCARDREC_ORDER>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("stuOrders.[Lcom/company/NetSDK/FIND_RECORD_ACCESSCTLCARDREC_ORDER;", this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='FIND_RECORD_ACCESSCTLCARDREC_CONDITION_EX']/field[@name='szCardNo']"
		[Register ("szCardNo")]
		public  IList<byte> SzCardNo {
			get {
				// The signature [B is a Java byte array; no length check is made here on either
				// get or set.
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("szCardNo.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("szCardNo.[B", this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}
		
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>The most derived JniPeerMembers instance for this type, i.e. CLASS.</summary>
		/// <remarks>
		/// <para>This value is similar to <c>IJavaPeerable.JniPeerMembers</c>, but is
		/// static and always represents the <c>JniPeerMembers</c> for the current object's
		/// most-derived object. This value is typically not used, as <c>JniPeerMembers</c>
		/// provides the same functionality and works on instances (and not types).</para>
		/// </remarks>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		/// <summary>
		/// The runtime calls this to wrap a Java instance that already exists; transfer says
		/// whether the wrapper takes over javaReference.
		/// </summary>
		protected FIND_RECORD_ACCESSCTLCARDREC_CONDITION_EX (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='FIND_RECORD_ACCESSCTLCARDREC_CONDITION_EX']/constructor[@name='FIND_RECORD_ACCESSCTLCARDREC_CONDITION_EX' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe FIND_RECORD_ACCESSCTLCARDREC_CONDITION_EX () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call starts with no handle, so a non-zero handle means a peer was already
			// attached, and creating a second Java object is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() lets a managed subclass go through the same creation path; "()V"
			// selects the Java no-argument constructor.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// SetHandle must run first, so that construction finishes on the Java object already
			// bound to this wrapper.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		/// <summary>
		/// The static initializer runs before any constructor or property here, and every accessor
		/// above resolves its field through this single instance, which is keyed on the Java class
		/// name.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/company/NetSDK/FIND_RECORD_ACCESSCTLCARDREC_CONDITION_EX", typeof (FIND_RECORD_ACCESSCTLCARDREC_CONDITION_EX));
	}
}
