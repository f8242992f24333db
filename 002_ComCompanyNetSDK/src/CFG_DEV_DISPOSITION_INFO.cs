/*
 * Exposes the public fields of the Java class com/company/NetSDK/CFG_DEV_DISPOSITION_INFO to
 * managed code as properties. No field value is kept on the managed side. Every getter and setter
 * crosses JNI to the Java object behind Handle, so a value changed by Java code shows up on the
 * next read. There are three kinds of property: boolean and int fields read and written directly,
 * nested objects wrapped as CFG_DATA_TIME and CFG_LOCAL_POLICY_INFO peers, and byte arrays seen as
 * IList<byte>. An instance comes either from the public constructor, which creates a new Java
 * object, or from the protected one, which adopts an existing reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK {
	
	// Metadata.xml XPath class reference: path="/api/package[@name='com.company.NetSDK']/class[@name='CFG_DEV_DISPOSITION_INFO']"
	[global::Android.Runtime.Register ("com/company/NetSDK/CFG_DEV_DISPOSITION_INFO", DoNotGenerateAcw=true)]
	public class CFG_DEV_DISPOSITION_INFO : global::Java.Lang.Object, global::Java.IO.ISerializable {
		/// <summary>
		/// Shared by every instance and by all members below. It binds the JNI class name to this
		/// managed type, and each field and constructor lookup goes through it by JNI name plus
		/// type signature. A name or signature string that does not match the Java class therefore
		/// fails when that member is first used, not when the type loads.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/CFG_DEV_DISPOSITION_INFO", typeof (CFG_DEV_DISPOSITION_INFO));

		/// <summary>
		/// Hides the base class_ref, so asking this type for its JNI class yields
		/// com/company/NetSDK/CFG_DEV_DISPOSITION_INFO rather than java/lang/Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		
		/// <summary>
		/// Gives base-class code this class's member table in place of the one for
		/// java/lang/Object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Xamarin.Android generated wrapper type.")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// The runtime compares an instance's real type against ThresholdClass and ThresholdType to
		/// tell whether a call reaches this class itself or a managed subclass. Both are taken from
		/// _members, so they always name this class, never a subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Xamarin.Android generated wrapper type.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Lint", "ObsoleteSymbol", Justification = "Xamarin.Android generated wrapper type.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Interoperability", "SYSLIB0050:Type or member is obsolete", Justification = "Xamarin.Android generated wrapper type.")]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Xamarin.Android generated wrapper type.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Lint", "ObsoleteSymbol", Justification = "Xamarin.Android generated wrapper type.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Interoperability", "SYSLIB0050:Type or member is obsolete", Justification = "Xamarin.Android generated wrapper type.")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used to wrap a Java object that already exists. The transfer value says whether this
		/// peer takes over javaReference (TransferLocalRef, which frees the caller's local
		/// reference) or leaves its lifetime to the caller (DoNotTransfer).
		/// </summary>
		protected CFG_DEV_DISPOSITION_INFO (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='CFG_DEV_DISPOSITION_INFO']/field[@name='bLockLoginEnable']"
		[Register ("bLockLoginEnable")]
		public bool BLockLoginEnable {
			get {
				return _members.InstanceFields.GetBooleanValue ("bLockLoginEnable.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("bLockLoginEnable.Z", this, value);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='CFG_DEV_DISPOSITION_INFO']/field[@name='bUseLocalPolicy']"
		[Register ("bUseLocalPolicy")]
		public bool BUseLocalPolicy {
			get {
				return _members.InstanceFields.GetBooleanValue ("bUseLocalPolicy.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("bUseLocalPolicy.Z", this, value);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='CFG_DEV_DISPOSITION_INFO']/field[@name='nCheckDuration']"
		[Register ("nCheckDuration")]
		public int NCheckDuration {
			get {
				return _members.InstanceFields.GetInt32Value ("nCheckDuration.I", this);
			}
			set {
				// No range check is done on this side: any int, negatives and zero included, is
				// stored in the Java field as given and read back unchanged.
				_members.InstanceFields.SetValue ("nCheckDuration.I", this, value);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='CFG_DEV_DISPOSITION_INFO']/field[@name='nLocalNo']"
		[Register ("nLocalNo")]
		public int NLocalNo {
			get {
				return _members.InstanceFields.GetInt32Value ("nLocalNo.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nLocalNo.I", this, value);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='CFG_DEV_DISPOSITION_INFO']/field[@name='nLockLoginTimes']"
		[Register ("nLockLoginTimes")]
		public int NLockLoginTimes {
			get {
				return _members.InstanceFields.GetInt32Value ("nLockLoginTimes.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nLockLoginTimes.I", this, value);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='CFG_DEV_DISPOSITION_INFO']/field[@name='nLoginFailLockTime']"
		[Register ("nLoginFailLockTime")]
		public int NLoginFailLockTime {
			get {
				return _members.InstanceFields.GetInt32Value ("nLoginFailLockTime.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nLoginFailLockTime.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='CFG_DEV_DISPOSITION_INFO']/field[@name='stuActivationTime']"
		[Register ("stuActivationTime")]
		public global::Com.Company.NetSDK.CFG_DATA_TIME StuActivationTime {
			get {
				// GetObjectValue yields a JNI local reference to the nested object, and GetObject
				// wraps it in a CFG_DATA_TIME peer. TransferLocalRef hands that local reference to
				// the wrapper so it does not leak. A null Java field gives a zero handle, and the
				// getter then returns null.
				return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.CFG_DATA_TIME> (_members.InstanceFields.GetObjectValue ("stuActivationTime.Lcom/company/NetSDK/CFG_DATA_TIME;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// ToLocalJniHandle gives a local reference for value, which is zero for null and
				// so clears the Java field. The Java field then points at the same Java object as
				// value, so later changes made through value are also seen here. The finally
				// deletes the temporary reference even if SetValue throws; otherwise local
				// references would pile up in the JNI local reference table.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("stuActivationTime.Lcom/company/NetSDK/CFG_DATA_TIME;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='CFG_DEV_DISPOSITION_INFO']/field[@name='stuLocalPolicy']"
		[Register ("stuLocalPolicy")]
		public global::Com.Company.NetSDK.CFG_LOCAL_POLICY_INFO StuLocalPolicy {
			get {
				// Same wrapping and null behaviour as StuActivationTime, with
				// CFG_LOCAL_POLICY_INFO as the peer type.
				return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.CFG_LOCAL_POLICY_INFO> (_members.InstanceFields.GetObjectValue ("stuLocalPolicy.Lcom/company/NetSDK/CFG_LOCAL_POLICY_INFO;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("stuLocalPolicy.Lcom/company/NetSDK/CFG_LOCAL_POLICY_INFO;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='CFG_DEV_DISPOSITION_INFO']/field[@name='szMachineAddress']"
		[Register ("szMachineAddress")]
		public global::System.Collections.Generic.IList<byte> SzMachineAddress {
			get {
				// FromJniHandle wraps the Java byte[] as an IList<byte> and takes over the local
				// reference; a null Java array comes back as null.
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("szMachineAddress.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The list is turned into a local reference to a Java byte[], which the finally
				// frees after SetValue. Nothing here pads, trims or checks its length against any
				// expected size.
				IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("szMachineAddress.[B", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='CFG_DEV_DISPOSITION_INFO']/field[@name='szMachineGroup']"
		[Register ("szMachineGroup")]
		public global::System.Collections.Generic.IList<byte> SzMachineGroup {
			get {
				// Same byte[] handling as SzMachineAddress, on a separate Java field.
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("szMachineGroup.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("szMachineGroup.[B", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='CFG_DEV_DISPOSITION_INFO']/field[@name='szMachineID']"
		[Register ("szMachineID")]
		public global::System.Collections.Generic.IList<byte> SzMachineID {
			get {
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("szMachineID.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("szMachineID.[B", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='CFG_DEV_DISPOSITION_INFO']/field[@name='szMachineName']"
		[Register ("szMachineName")]
		public global::System.Collections.Generic.IList<byte> SzMachineName {
			get {
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("szMachineName.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("szMachineName.[B", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='CFG_DEV_DISPOSITION_INFO']/field[@name='szMachineName1']"
		[Register ("szMachineName1")]
		public global::System.Collections.Generic.IList<byte> SzMachineName1 {
			get {
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("szMachineName1.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("szMachineName1.[B", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='CFG_DEV_DISPOSITION_INFO']/constructor[@name='CFG_DEV_DISPOSITION_INFO' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe CFG_DEV_DISPOSITION_INFO () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle at this point means the runtime is building this peer for a Java
			// object that already exists, so a second Java object must not be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				
				// GetType() rather than this class is passed, so a managed subclass gets an
				// instance of its own Java counterpart; the ()V signature selects the no-argument
				// Java constructor.
				var __rm = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle must be in place before FinishCreateInstance runs the Java
				// constructor, so anything that constructor calls back into already finds this
				// peer. TransferLocalRef lets the peer take over the local reference returned by
				// StartCreateInstance.
				SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
	}
}
