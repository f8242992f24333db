/*
 * Wraps the Java class com/company/NetSDK/NET_NET_OFFLINE_STATISTIC_CONDITION so managed code can
 * fill and read its fields on the Java object. The fields are a flag, a single channel, an int
 * array of channels with a separate count, and four NET_TIME values, two plain and two under
 * RealUTC names. Scalars go through typed JNI accessors, the int array is converted to and from
 * IList<int>, and each NET_TIME is handled as a wrapped Java object reference. Every access
 * reaches the live Java field through the shared _members table. Nothing in this class links the
 * flag to a time pair or the count to the array length.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Com.Company.NetSDK {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_NET_OFFLINE_STATISTIC_CONDITION']"
	[global::Android.Runtime.Register ("com/company/NetSDK/NET_NET_OFFLINE_STATISTIC_CONDITION", DoNotGenerateAcw=true)]
	public class NET_NET_OFFLINE_STATISTIC_CONDITION : global::Java.Lang.Object, global::Java.IO.ISerializable {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_NET_OFFLINE_STATISTIC_CONDITION']/field[@name='bUseRealUTC']"
		[Register ("bUseRealUTC")]
		public bool BUseRealUTC {
			get {
				// Stored as a Java boolean. This class does not itself switch between the plain
				// and RealUTC time fields based on it.
				return _members.InstanceFields.GetBooleanValue ("bUseRealUTC.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("bUseRealUTC.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_NET_OFFLINE_STATISTIC_CONDITION']/field[@name='nChannel']"
		[Register ("nChannel")]
		public int NChannel {
			get {
				// NChannel and NChannels are distinct Java fields, one an int and one an int
				// array, so setting one leaves the other unchanged.
				return _members.InstanceFields.GetInt32Value ("nChannel.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nChannel.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_NET_OFFLINE_STATISTIC_CONDITION']/field[@name='nChannels']"
		[Register ("nChannels")]
		public global::System.Collections.Generic.IList<int> NChannels {
			get {
				// "[I" is the JNI signature for int[]. The field's local reference goes to the
				// conversion with TransferLocalRef.
				return global::Android.Runtime.JavaArray<int>.FromJniHandle (_members.InstanceFields.GetObjectValue ("nChannels.[I", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Turns the managed list into a Java int[] and gives back a local reference that
				// this setter owns until the finally block.
				var __v = global::Android.Runtime.JavaArray<int>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("nChannels.[I", this, new global::Java.Interop.JniObjectReference (__v));
				} finally {
					// Always releases the local reference, even when SetValue throws. The field
					// holds its own reference to the stored array.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_NET_OFFLINE_STATISTIC_CONDITION']/field[@name='nChannelsNum']"
		[Register ("nChannelsNum")]
		public int NChannelsNum {
			get {
				// Kept as its own field that the NChannels setter does not update. After assigning
				// a three-element list, this still holds whatever was last written until a caller
				// sets it to 3.
				return _members.InstanceFields.GetInt32Value ("nChannelsNum.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nChannelsNum.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_NET_OFFLINE_STATISTIC_CONDITION']/field[@name='stuEndTime']"
		[Register ("stuEndTime")]
		public global::Com.Company.NetSDK.NET_TIME StuEndTime {
			get {
				// The field's local reference is passed with TransferLocalRef, so GetObject takes
				// it over and returns a NET_TIME wrapper for that Java object.
				return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.NET_TIME> (_members.InstanceFields.GetObjectValue ("stuEndTime.Lcom/company/NetSDK/NET_TIME;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Gets a local reference for the wrapper's Java object so it can be stored in the
				// field.
				var __v = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("stuEndTime.Lcom/company/NetSDK/NET_TIME;", this, new global::Java.Interop.JniObjectReference (__v));
				} finally {
					// Released in finally so that a failed SetValue does not leak the local
					// reference.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_NET_OFFLINE_STATISTIC_CONDITION']/field[@name='stuEndTimeRealUTC']"
		[Register ("stuEndTimeRealUTC")]
		public global::Com.Company.NetSDK.NET_TIME StuEndTimeRealUTC {
			get {
				// Same pattern as StuEndTime, but reads the separate RealUTC field, so the two end
				// times are stored independently.
				return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.NET_TIME> (_members.InstanceFields.GetObjectValue ("stuEndTimeRealUTC.Lcom/company/NetSDK/NET_TIME;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("stuEndTimeRealUTC.Lcom/company/NetSDK/NET_TIME;", this, new global::Java.Interop.JniObjectReference (__v));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_NET_OFFLINE_STATISTIC_CONDITION']/field[@name='stuStartTime']"
		[Register ("stuStartTime")]
		public global::Com.Company.NetSDK.NET_TIME StuStartTime {
			get {
				// The signature spells out the full Java class path of NET_TIME, so that type's
				// package must match for the field lookup to succeed.
				return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.NET_TIME> (_members.InstanceFields.GetObjectValue ("stuStartTime.Lcom/company/NetSDK/NET_TIME;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("stuStartTime.Lcom/company/NetSDK/NET_TIME;", this, new global::Java.Interop.JniObjectReference (__v));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_NET_OFFLINE_STATISTIC_CONDITION']/field[@name='stuStartTimeRealUTC']"
		[Register ("stuStartTimeRealUTC")]
		public global::Com.Company.NetSDK.NET_TIME StuStartTimeRealUTC {
			get {
				// The RealUTC start time, stored apart from StuStartTime; setting one does not
				// touch the other.
				return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.NET_TIME> (_members.InstanceFields.GetObjectValue ("stuStartTimeRealUTC.Lcom/company/NetSDK/NET_TIME;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("stuStartTimeRealUTC.Lcom/company/NetSDK/NET_TIME;", this, new global::Java.Interop.JniObjectReference (__v));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		/// <summary>
		/// JNI class handle, taken from the shared table.
		/// </summary>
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
		/// One table for the type, keyed by the Java class path; every field signature above is
		/// resolved against it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/company/NetSDK/NET_NET_OFFLINE_STATISTIC_CONDITION", typeof (NET_NET_OFFLINE_STATISTIC_CONDITION));

		/// <summary>
		/// Lets the runtime wrap an existing Java object, such as one handed back by a Java call or
		/// read from a NET_TIME-style field.
		/// </summary>
		protected NET_NET_OFFLINE_STATISTIC_CONDITION (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_NET_OFFLINE_STATISTIC_CONDITION']/constructor[@name='NET_NET_OFFLINE_STATISTIC_CONDITION' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NET_NET_OFFLINE_STATISTIC_CONDITION () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the base constructor has already bound a Java object, creating another would
			// leave it unattached, so the constructor returns here.
			if (Handle != IntPtr.Zero)
				return;

			// Uses the runtime type so that a managed subclass gets a matching Java object.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// The wrapper takes over the local reference returned by StartCreateInstance.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
#pragma warning restore 1591
