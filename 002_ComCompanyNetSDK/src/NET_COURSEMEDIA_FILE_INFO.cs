/*
 * Wraps a Java object that groups a channel count, an ID, a per-record count array, course details
 * and a two-dimensional array of record info. Each property access reads or writes the Java field
 * directly through JNI. No field value is held on the managed side. Each getter asks the static
 * _members table for its field by a name-plus-signature id. Each setter converts the managed value
 * to a local JNI reference, stores it and frees that reference. StuCourseInfo returns a
 * NET_COURSE_INFO wrapper, so nested course data follows the same pattern.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_COURSEMEDIA_FILE_INFO']"
	[global::Android.Runtime.Register ("com/company/NetSDK/NET_COURSEMEDIA_FILE_INFO", DoNotGenerateAcw=true)]
	public class NET_COURSEMEDIA_FILE_INFO : global::Java.Lang.Object, global::Java.IO.ISerializable {


		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_COURSEMEDIA_FILE_INFO']/field[@name='nChannelNum']"
		[Register ("nChannelNum")]
		public int NChannelNum {
			get {
				return _members.InstanceFields.GetInt32Value ("nChannelNum.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nChannelNum.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_COURSEMEDIA_FILE_INFO']/field[@name='nID']"
		[Register ("nID")]
		public int NID {
			get {
				return _members.InstanceFields.GetInt32Value ("nID.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nID.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_COURSEMEDIA_FILE_INFO']/field[@name='nRecordNum']"
		[Register ("nRecordNum")]
		public global::System.Collections.Generic.IList<int> NRecordNum {
			get {
				const string __id = "nRecordNum.[I";
				
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JavaArray<int>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "nRecordNum.[I";
				// Converts the managed list to a new Java int array held by a local reference; the
				// finally block frees that reference even if storing the field throws, while the
				// field itself keeps pointing at the array.
				var __dp = JavaArray<int>.ToLocalJniHandle (value);
				try {

					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__dp));
				} finally {
					JNIEnv.DeleteLocalRef (__dp);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_COURSEMEDIA_FILE_INFO']/field[@name='stuCourseInfo']"
		[Register ("stuCourseInfo")]
		public global::Com.Company.NetSDK.NET_COURSE_INFO StuCourseInfo {
			get {
				const string __id = "stuCourseInfo.Lcom/company/NetSDK/NET_COURSE_INFO;";
				
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// Gets or creates the managed NET_COURSE_INFO peer for the Java object in the
				// field, taking over the local reference from the read.
				return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.NET_COURSE_INFO> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "stuCourseInfo.Lcom/company/NetSDK/NET_COURSE_INFO;";
				var __dp = JNIEnv.ToLocalJniHandle (value);
				try {

					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__dp));
				} finally {
					JNIEnv.DeleteLocalRef (__dp);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_COURSEMEDIA_FILE_INFO']/field[@name='stuRecordInfo']"
		[Register ("stuRecordInfo")]
		public global::System.Collections.Generic.IList<global::Com.Company.NetSDK.NET_RECORD_INFO[]> StuRecordInfo {
			get {
				// The signature [[L...; is an array of arrays of NET_RECORD_INFO, so each list
				// element is itself a NET_RECORD_INFO array, one inner array per outer slot.
				const string __id = "stuRecordInfo.[[Lcom/company/NetSDK/NET_RECORD_INFO;";
				
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JavaArray<global::Com.Company.NetSDK.NET_RECORD_INFO[]>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "stuRecordInfo.[[Lcom/company/NetSDK/NET_RECORD_INFO;";
				var __dp = JavaArray<global::Com.Company.NetSDK.NET_RECORD_INFO[]>.ToLocalJniHandle (value);
				try {

					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__dp));
				} finally {
					JNIEnv.DeleteLocalRef (__dp);
				}
			}
		}

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected NET_COURSEMEDIA_FILE_INFO (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_COURSEMEDIA_FILE_INFO']/constructor[@name='NET_COURSEMEDIA_FILE_INFO' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NET_COURSEMEDIA_FILE_INFO () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Shared by every instance and used by all properties and constructors; it binds the Java
		/// class path to this managed type.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("com/company/NetSDK/NET_COURSEMEDIA_FILE_INFO", typeof (NET_COURSEMEDIA_FILE_INFO));
	}
}
