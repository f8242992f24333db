/*
 * Wraps the Java class com/company/NetSDK/NET_PIR_LINK_INFO so managed code can read and write its
 * fields. These are boolean switches, int values, int arrays, and two nested objects of type
 * NET_LIGHTINGLINK_INFO and NET_CFG_TIME_SCHEDULE. Each accessor finds its field through the
 * static _members table by name and JNI descriptor and works on the Java peer directly, keeping no
 * copy on the managed side. Array and object accessors share one pattern: reads take ownership of
 * the local reference the field read returns, and writes create a local reference, store it, and
 * delete it in a finally block. NET_PIR_ALARM_INFO exposes an instance of this class through
 * StPirLink.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace Com.Company.NetSDK
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_PIR_LINK_INFO']"
	[global::Android.Runtime.Register ("com/company/NetSDK/NET_PIR_LINK_INFO", DoNotGenerateAcw=true)]
	public class NET_PIR_LINK_INFO : global::Java.Lang.Object, global::Java.IO.ISerializable {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_PIR_LINK_INFO']/field[@name='AlarmOutChannels']"
		[Register ("AlarmOutChannels")]
		public global::System.Collections.Generic.IList<int> AlarmOutChannels {
			get {
				// "[I" is a Java int[]. Ownership of the returned local reference passes to
				// FromJniHandle, and a null field gives a null list.
				return global::Android.Runtime.JavaArray<int>.FromJniHandle (_members.InstanceFields.GetObjectValue ("AlarmOutChannels.[I", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// A managed list such as {1, 3} is turned into a Java int[2], and the field is set
				// to that array.
				var __v = global::Android.Runtime.JavaArray<int>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("AlarmOutChannels.[I", this, new JniObjectReference (__v));
				} finally {
					// Frees the setter's local reference whether or not SetValue succeeds.
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_PIR_LINK_INFO']/field[@name='bAlarmBellEnable']"
		[Register ("bAlarmBellEnable")]
		public bool BAlarmBellEnable {
			get {
				// Like every boolean in this class, this uses descriptor "Z". These properties
				// only store flags and take no action themselves.
				return _members.InstanceFields.GetBooleanValue ("bAlarmBellEnable.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("bAlarmBellEnable.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_PIR_LINK_INFO']/field[@name='bAlarmOutEnable']"
		[Register ("bAlarmOutEnable")]
		public bool BAlarmOutEnable {
			get {
				// The getter crosses JNI on each call, so read the value once into a local if it
				// is used repeatedly.
				return _members.InstanceFields.GetBooleanValue ("bAlarmOutEnable.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("bAlarmOutEnable.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_PIR_LINK_INFO']/field[@name='bLogEnable']"
		[Register ("bLogEnable")]
		public bool BLogEnable {
			get {
				// Same "Z" boolean pattern, read from the Java peer on each call.
				return _members.InstanceFields.GetBooleanValue ("bLogEnable.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("bLogEnable.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_PIR_LINK_INFO']/field[@name='bMailEnable']"
		[Register ("bMailEnable")]
		public bool BMailEnable {
			get {
				// Same "Z" boolean pattern, read from the Java peer on each call.
				return _members.InstanceFields.GetBooleanValue ("bMailEnable.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("bMailEnable.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_PIR_LINK_INFO']/field[@name='bRecordEnable']"
		[Register ("bRecordEnable")]
		public bool BRecordEnable {
			get {
				// Same "Z" boolean pattern, read from the Java peer on each call.
				return _members.InstanceFields.GetBooleanValue ("bRecordEnable.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("bRecordEnable.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_PIR_LINK_INFO']/field[@name='bSnapshotEnable']"
		[Register ("bSnapshotEnable")]
		public bool BSnapshotEnable {
			get {
				// Same "Z" boolean pattern, read from the Java peer on each call.
				return _members.InstanceFields.GetBooleanValue ("bSnapshotEnable.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("bSnapshotEnable.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_PIR_LINK_INFO']/field[@name='nAlarmBellLatch']"
		[Register ("nAlarmBellLatch")]
		public int NAlarmBellLatch {
			get {
				// A plain "I" field. The setter passes any Int32 through unchanged, and this class
				// checks no range.
				return _members.InstanceFields.GetInt32Value ("nAlarmBellLatch.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nAlarmBellLatch.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_PIR_LINK_INFO']/field[@name='nAlarmOutChannelNum']"
		[Register ("nAlarmOutChannelNum")]
		public int NAlarmOutChannelNum {
			get {
				// Stored independently of every other field. Setting it does not resize or change
				// any array here.
				return _members.InstanceFields.GetInt32Value ("nAlarmOutChannelNum.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nAlarmOutChannelNum.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_PIR_LINK_INFO']/field[@name='nAlarmOutLatch']"
		[Register ("nAlarmOutLatch")]
		public int NAlarmOutLatch {
			get {
				// Plain "I" int field, written as given with no range check.
				return _members.InstanceFields.GetInt32Value ("nAlarmOutLatch.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nAlarmOutLatch.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_PIR_LINK_INFO']/field[@name='nDejitter']"
		[Register ("nDejitter")]
		public int NDejitter {
			get {
				// Plain "I" int field, written as given with no range check.
				return _members.InstanceFields.GetInt32Value ("nDejitter.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nDejitter.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_PIR_LINK_INFO']/field[@name='nRecordChannelNum']"
		[Register ("nRecordChannelNum")]
		public int NRecordChannelNum {
			get {
				// Plain "I" int field, written as given with no range check.
				return _members.InstanceFields.GetInt32Value ("nRecordChannelNum.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nRecordChannelNum.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_PIR_LINK_INFO']/field[@name='nRecordChannels']"
		[Register ("nRecordChannels")]
		public global::System.Collections.Generic.IList<int> NRecordChannels {
			get {
				// Same int-array read as AlarmOutChannels: each call builds a wrapper from a fresh
				// local reference.
				return global::Android.Runtime.JavaArray<int>.FromJniHandle (_members.InstanceFields.GetObjectValue ("nRecordChannels.[I", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The new Java int[] has as many elements as the list passed in, and any earlier
				// array in the field is replaced.
				var __v = global::Android.Runtime.JavaArray<int>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("nRecordChannels.[I", this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_PIR_LINK_INFO']/field[@name='nRecordLatch']"
		[Register ("nRecordLatch")]
		public int NRecordLatch {
			get {
				// Plain "I" int field, written as given with no range check.
				return _members.InstanceFields.GetInt32Value ("nRecordLatch.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nRecordLatch.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_PIR_LINK_INFO']/field[@name='nSnapshotChannelNum']"
		[Register ("nSnapshotChannelNum")]
		public int NSnapshotChannelNum {
			get {
				// Plain "I" int field, written as given with no range check.
				return _members.InstanceFields.GetInt32Value ("nSnapshotChannelNum.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nSnapshotChannelNum.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_PIR_LINK_INFO']/field[@name='SnapshotChannels']"
		[Register ("SnapshotChannels")]
		public global::System.Collections.Generic.IList<int> SnapshotChannels {
			get {
				// Same "[I" pattern as the other int arrays. The Java field name starts with an
				// upper-case S, and the key must match it exactly.
				return global::Android.Runtime.JavaArray<int>.FromJniHandle (_members.InstanceFields.GetObjectValue ("SnapshotChannels.[I", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = global::Android.Runtime.JavaArray<int>.ToLocalJniHandle (value);
				try {
					// The field is set to the new array, which replaces any earlier one.
					_members.InstanceFields.SetValue ("SnapshotChannels.[I", this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_PIR_LINK_INFO']/field[@name='stLightingLink']"
		[Register ("stLightingLink")]
		public global::Com.Company.NetSDK.NET_LIGHTINGLINK_INFO StLightingLink {
			get {
				// Returns the managed wrapper for the NET_LIGHTINGLINK_INFO object now in the
				// field, or null if the field is null.
				return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.NET_LIGHTINGLINK_INFO> (_members.InstanceFields.GetObjectValue ("stLightingLink.Lcom/company/NetSDK/NET_LIGHTINGLINK_INFO;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Gets a local reference to the Java peer of value, which this setter owns and
				// releases below.
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("stLightingLink.Lcom/company/NetSDK/NET_LIGHTINGLINK_INFO;", this, new JniObjectReference (__v));
				} finally {
					// Deleting in finally frees the reference even if SetValue throws. The Java
					// field still holds the object.
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_PIR_LINK_INFO']/field[@name='stTimeShecule']"
		[Register ("stTimeShecule")]
		public global::Com.Company.NetSDK.NET_CFG_TIME_SCHEDULE StTimeShecule {
			get {
				// The key must match the Java field name character for character, including its
				// spelling stTimeShecule.
				return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.NET_CFG_TIME_SCHEDULE> (_members.InstanceFields.GetObjectValue ("stTimeShecule.Lcom/company/NetSDK/NET_CFG_TIME_SCHEDULE;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Same object-setter pattern as StLightingLink, with the descriptor of
				// NET_CFG_TIME_SCHEDULE.
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("stTimeShecule.Lcom/company/NetSDK/NET_CFG_TIME_SCHEDULE;", this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		/// <summary>
		/// Handle of the resolved Java class, the same value ThresholdClass returns.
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
			// Used by the base class together with ThresholdType when dispatching calls into Java.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Adopts an existing Java object, for example one read from StPirLink of
		/// NET_PIR_ALARM_INFO.
		/// </summary>
		protected NET_PIR_LINK_INFO (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Shared by all instances. The class name here and in the Register attribute must agree.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_PIR_LINK_INFO", typeof (NET_PIR_LINK_INFO));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_PIR_LINK_INFO']/constructor[@name='NET_PIR_LINK_INFO' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NET_PIR_LINK_INFO () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java peer is already bound, so the constructor stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;
				// Creates the Java object for the runtime type. SetHandle binds it before
				// FinishCreateInstance runs the ()V constructor.
				o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}
