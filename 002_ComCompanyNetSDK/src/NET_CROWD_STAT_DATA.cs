/*
 * Wraps a Java object for crowd statistics: a channel ID, a global people count, a region count
 * and an array of per-region people stats. Each property reads or writes its Java field through
 * the static _members table on every access. Object arrays pass through JNI local references,
 * which the setter frees after storing. nRegionNum and the stuRegionPeople array are separate
 * fields, each written on its own, so the code does not derive one from the other.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CROWD_STAT_DATA']"
	[global::Android.Runtime.Register ("com/company/NetSDK/NET_CROWD_STAT_DATA", DoNotGenerateAcw=true)]
	public class NET_CROWD_STAT_DATA : global::Java.Lang.Object, global::Java.IO.ISerializable {


		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CROWD_STAT_DATA']/field[@name='nChannelID']"
		[Register ("nChannelID")]
		public int NChannelID {
			get {
				return _members.InstanceFields.GetInt32Value ("nChannelID.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nChannelID.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CROWD_STAT_DATA']/field[@name='nGloabalPeopleNum']"
		[Register ("nGloabalPeopleNum")]
		public int NGloabalPeopleNum {
			get {
				// The id must keep the Java field name exactly as written here for the field
				// lookup to find it.
				return _members.InstanceFields.GetInt32Value ("nGloabalPeopleNum.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nGloabalPeopleNum.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CROWD_STAT_DATA']/field[@name='nRegionNum']"
		[Register ("nRegionNum")]
		public int NRegionNum {
			get {
				return _members.InstanceFields.GetInt32Value ("nRegionNum.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nRegionNum.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CROWD_STAT_DATA']/field[@name='stuRegionPeople']"
		[Register ("stuRegionPeople")]
		public global::System.Collections.Generic.IList<global::Com.Company.NetSDK.NET_REGION_PEOPLE_STAT_INFO> StuRegionPeople {
			get {
				// [L...; marks a one-dimensional array of NET_REGION_PEOPLE_STAT_INFO objects;
				// each element comes back typed as that managed peer class.
				const string __id = "stuRegionPeople.[Lcom/company/NetSDK/NET_REGION_PEOPLE_STAT_INFO;";
				
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JavaArray<global::Com.Company.NetSDK.NET_REGION_PEOPLE_STAT_INFO>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "stuRegionPeople.[Lcom/company/NetSDK/NET_REGION_PEOPLE_STAT_INFO;";
				// Builds a Java object array from the list's peers. The local reference is freed
				// in finally so that it does not stay in the thread's local reference table after
				// the field holds the array, even if SetValue throws.
				var __dp = JavaArray<global::Com.Company.NetSDK.NET_REGION_PEOPLE_STAT_INFO>.ToLocalJniHandle (value);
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
		/// Used when a Java object of this class already exists and needs a managed wrapper.
		/// </summary>
		protected NET_CROWD_STAT_DATA (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CROWD_STAT_DATA']/constructor[@name='NET_CROWD_STAT_DATA' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NET_CROWD_STAT_DATA () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The three calls run in order: create the object, attach its handle, then invoke
				// the Java no-argument constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("com/company/NetSDK/NET_CROWD_STAT_DATA", typeof (NET_CROWD_STAT_DATA));
	}
}
