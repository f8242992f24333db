/*
 * Wraps a Java object holding three byte-array fields: course name, introduction and teacher name.
 * No conversion to text happens on the managed side. Each property reads or writes its Java field
 * through the static _members table on every access, so the wrapper itself keeps no copy of these
 * values. Callers that need strings must decode the bytes themselves, since this code picks no
 * encoding.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_COURSE_INFO']"
	[global::Android.Runtime.Register ("com/company/NetSDK/NET_COURSE_INFO", DoNotGenerateAcw=true)]
	public class NET_COURSE_INFO : global::Java.Lang.Object, global::Java.IO.ISerializable {


		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_COURSE_INFO']/field[@name='szCourseName']"
		[Register ("szCourseName")]
		public global::System.Collections.Generic.IList<byte> SzCourseName {
			get {
				// [B is the JNI signature for a byte array; the field name before the dot must
				// match the Java field exactly.
				const string __id = "szCourseName.[B";
				
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "szCourseName.[B";
				// Builds a Java byte array from the list and frees its local reference in finally,
				// because only the field assignment needs it. Without this, repeated sets could
				// fill the thread's JNI local reference table.
				var __dp = JavaArray<byte>.ToLocalJniHandle (value);
				try {

					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__dp));
				} finally {
					JNIEnv.DeleteLocalRef (__dp);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_COURSE_INFO']/field[@name='szIntroduction']"
		[Register ("szIntroduction")]
		public global::System.Collections.Generic.IList<byte> SzIntroduction {
			get {
				const string __id = "szIntroduction.[B";
				
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "szIntroduction.[B";
				var __dp = JavaArray<byte>.ToLocalJniHandle (value);
				try {

					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__dp));
				} finally {
					JNIEnv.DeleteLocalRef (__dp);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_COURSE_INFO']/field[@name='szTeacherName']"
		[Register ("szTeacherName")]
		public global::System.Collections.Generic.IList<byte> SzTeacherName {
			get {
				const string __id = "szTeacherName.[B";
				
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "szTeacherName.[B";
				var __dp = JavaArray<byte>.ToLocalJniHandle (value);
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

		/// <summary>
		/// Lets the runtime wrap a Java object that already exists, such as one read from the
		/// stuCourseInfo field of NET_COURSEMEDIA_FILE_INFO.
		/// </summary>
		protected NET_COURSE_INFO (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_COURSE_INFO']/constructor[@name='NET_COURSE_INFO' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NET_COURSE_INFO () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Stops when a handle is already present, so a Java object that is already bound is
			// not duplicated.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance uses GetType(), not this class, so a managed subclass gets a
				// Java object of its own registered type.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("com/company/NetSDK/NET_COURSE_INFO", typeof (NET_COURSE_INFO));
	}
}
