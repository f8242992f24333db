/*
 * Gives managed code live read and write access to the public fields of the same-named Java class,
 * with every access going through JNI to the underlying object. Each property builds its lookup
 * key from the Java field name and JNI signature and resolves it through one static _members table
 * shared by all instances. Getters of object and array fields pass the returned local reference on
 * to the conversion call, and setters convert the managed value into a local reference, store it,
 * then release it. Apart from its field list, which has a single region object where the other
 * wrappers in this namespace may hold arrays, the class follows the same construction and lookup
 * rules as those wrappers.
 */
using System;
using Android.Runtime;

namespace Com.Company.NetSDK {

	/// <java-name>
	/// com/company/NetSDK/CFG_IVS_SHOOTINGSCORERECOGNITION_INFO
	/// </java-name>
	[global::Android.Runtime.Register ("com/company/NetSDK/CFG_IVS_SHOOTINGSCORERECOGNITION_INFO", DoNotGenerateAcw=true)]
	public class CFG_IVS_SHOOTINGSCORERECOGNITION_INFO : global::Java.Lang.Object, global::Java.IO.ISerializable {

		/// <java-name>
		/// bRuleEnable
		/// </java-name>
		[global::Android.Runtime.Register ("bRuleEnable")]
		public bool BRuleEnable {
			get {
				// Reads the Java boolean field, Z in JNI terms, from the object this wrapper is
				// bound to; nothing is cached, so a change made on the Java side shows on the next
				// read.
				return _members.InstanceFields.GetBooleanValue ("bRuleEnable.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("bRuleEnable.Z", this, value);
			}
		}

		/// <java-name>
		/// nCaliber
		/// </java-name>
		[global::Android.Runtime.Register ("nCaliber")]
		public int NCaliber {
			get {
				return _members.InstanceFields.GetInt32Value ("nCaliber.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nCaliber.I", this, value);
			}
		}

		/// <java-name>
		/// nObjectTypeNum
		/// </java-name>
		[global::Android.Runtime.Register ("nObjectTypeNum")]
		public int NObjectTypeNum {
			get {
				return _members.InstanceFields.GetInt32Value ("nObjectTypeNum.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nObjectTypeNum.I", this, value);
			}
		}

		/// <java-name>
		/// nPtzPresetId
		/// </java-name>
		[global::Android.Runtime.Register ("nPtzPresetId")]
		public int NPtzPresetId {
			get {
				return _members.InstanceFields.GetInt32Value ("nPtzPresetId.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nPtzPresetId.I", this, value);
			}
		}

		/// <java-name>
		/// nRound
		/// </java-name>
		[global::Android.Runtime.Register ("nRound")]
		public int NRound {
			get {
				return _members.InstanceFields.GetInt32Value ("nRound.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nRound.I", this, value);
			}
		}

		/// <java-name>
		/// nSensitivity
		/// </java-name>
		[global::Android.Runtime.Register ("nSensitivity")]
		public int NSensitivity {
			get {
				return _members.InstanceFields.GetInt32Value ("nSensitivity.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nSensitivity.I", this, value);
			}
		}

		/// <java-name>
		/// stuDetectRegion
		/// </java-name>
		[global::Android.Runtime.Register ("stuDetectRegion")]
		public global::Com.Company.NetSDK.CFG_REGION StuDetectRegion {
			get {
				// A single CFG_REGION object rather than an array, so GetObject wraps it, and
				// TransferLocalRef makes the wrapper responsible for the local reference returned
				// by GetObjectValue.
				return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.CFG_REGION> (_members.InstanceFields.GetObjectValue ("stuDetectRegion.Lcom/company/NetSDK/CFG_REGION;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The new local reference lets the Java field point at the managed value's Java
				// object; it must be released afterwards, which the finally block does.
				global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("stuDetectRegion.Lcom/company/NetSDK/CFG_REGION;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					// Release happens whether SetValue succeeds or throws, so repeated sets do not
					// fill the JNI local reference table.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// stuEventHandler
		/// </java-name>
		[global::Android.Runtime.Register ("stuEventHandler")]
		public global::Com.Company.NetSDK.CFG_ALARM_MSG_HANDLE StuEventHandler {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.CFG_ALARM_MSG_HANDLE> (_members.InstanceFields.GetObjectValue ("stuEventHandler.Lcom/company/NetSDK/CFG_ALARM_MSG_HANDLE;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("stuEventHandler.Lcom/company/NetSDK/CFG_ALARM_MSG_HANDLE;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// stuTimeSection
		/// </java-name>
		[global::Android.Runtime.Register ("stuTimeSection")]
		public global::System.Collections.Generic.IList<global::Com.Company.NetSDK.CFG_TIME_SECTION[]> StuTimeSection {
			get {
				// Two-dimensional field: with a Java array created as new CFG_TIME_SECTION[4][2],
				// the list has 4 entries, each an array of 2.
				return global::Android.Runtime.JavaArray<global::Com.Company.NetSDK.CFG_TIME_SECTION[]>.FromJniHandle (_members.InstanceFields.GetObjectValue ("stuTimeSection.[[Lcom/company/NetSDK/CFG_TIME_SECTION;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				global::System.IntPtr native_value = global::Android.Runtime.JavaArray<global::Com.Company.NetSDK.CFG_TIME_SECTION[]>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("stuTimeSection.[[Lcom/company/NetSDK/CFG_TIME_SECTION;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// szObjectTypes
		/// </java-name>
		[global::Android.Runtime.Register ("szObjectTypes")]
		public global::System.Collections.Generic.IList<byte[]> SzObjectTypes {
			get {
				// Each element of this list is one inner Java byte array, so replacing a single
				// element means writing the whole list back through the setter.
				return global::Android.Runtime.JavaArray<byte[]>.FromJniHandle (_members.InstanceFields.GetObjectValue ("szObjectTypes.[[B", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				global::System.IntPtr native_value = global::Android.Runtime.JavaArray<byte[]>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("szObjectTypes.[[B", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// szRuleName
		/// </java-name>
		[global::Android.Runtime.Register ("szRuleName")]
		public global::System.Collections.Generic.IList<byte> SzRuleName {
			get {
				// A flat Java byte array exposed as a list of byte; the setter below passes the
				// whole list back as a new Java array.
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("szRuleName.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				global::System.IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("szRuleName.[B", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Exposes the JNI class reference from the shared _members table; new hides the same-named
		/// base member.
		/// </summary>
		internal static new global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// The base class uses this table to resolve members against this Java class rather
			// than its base.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.IntPtr ThresholdClass {
			// Must name the same Java class as _members, since both values come from that table.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Compared against an instance's runtime type, which differs when a managed subclass
			// is in use.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists; transfer decides whether this wrapper now
		/// owns that reference.
		/// </summary>
		protected CFG_IVS_SHOOTINGSCORERECOGNITION_INFO (global::System.IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// One static table per class; its Java class path must match exactly, or no field here can
		/// be resolved.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/CFG_IVS_SHOOTINGSCORERECOGNITION_INFO", typeof (CFG_IVS_SHOOTINGSCORERECOGNITION_INFO));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='CFG_IVS_SHOOTINGSCORERECOGNITION_INFO']/constructor[@name='CFG_IVS_SHOOTINGSCORERECOGNITION_INFO' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe CFG_IVS_SHOOTINGSCORERECOGNITION_INFO () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set during base construction means the Java object exists, so
			// creating another would orphan one of them.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			// Starts creating the Java object through its ()V constructor and returns a local
			// reference that SetHandle then takes over.
			global::Java.Interop.JniObjectReference native__members_instanceMethods_s = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (native__members_instanceMethods_s.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the object bound in the previous step; the three calls
			// must stay in this order.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
