/*
 * Gives C# access to a Java object of class NET_OBJECT_FAVORITES_LIBRARY_RECORDS, which holds five
 * int fields plus two object fields. One object field is a
 * NET_OBJECT_FAVORITES_LIBRARY_COLLECT_DATA, which in turn holds a
 * NET_OBJECT_FAVORITES_LIBRARY_COLLECT_DATA_OBJECT, so this record sits at the top of a
 * three-level chain of wrappers. Each property reads or writes the live Java field through the
 * static _members cache. Object getters return wrappers over the nested Java objects rather than
 * copies. Object setters store a reference and free their temporary local reference in a finally
 * block.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_OBJECT_FAVORITES_LIBRARY_RECORDS']"
	[global::Android.Runtime.Register ("com/company/NetSDK/NET_OBJECT_FAVORITES_LIBRARY_RECORDS", DoNotGenerateAcw=true)]
	public class NET_OBJECT_FAVORITES_LIBRARY_RECORDS : global::Java.Lang.Object, global::Java.IO.ISerializable {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_OBJECT_FAVORITES_LIBRARY_RECORDS']/field[@name='nChannel']"
		[Register ("nChannel")]
		public int NChannel {
			get {
				// The id joins the field name and its JNI signature; "nChannel.I" selects the int
				// field nChannel.
				const string __id = "nChannel.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "nChannel.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_OBJECT_FAVORITES_LIBRARY_RECORDS']/field[@name='nID']"
		[Register ("nID")]
		public int NID {
			get {
				// Each of the int getters reads the current Java value on every call, so two reads
				// can differ if the Java side changes the field in between.
				const string __id = "nID.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "nID.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_OBJECT_FAVORITES_LIBRARY_RECORDS']/field[@name='nObjectType']"
		[Register ("nObjectType")]
		public int NObjectType {
			get {
				const string __id = "nObjectType.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "nObjectType.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_OBJECT_FAVORITES_LIBRARY_RECORDS']/field[@name='nSearchType']"
		[Register ("nSearchType")]
		public int NSearchType {
			get {
				// The id must match the Java declaration exactly; a changed name or type makes the
				// field lookup fail.
				const string __id = "nSearchType.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "nSearchType.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_OBJECT_FAVORITES_LIBRARY_RECORDS']/field[@name='nUID']"
		[Register ("nUID")]
		public int NUID {
			get {
				const string __id = "nUID.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "nUID.I";
				// Writes the int straight into the Java object, with no reference to manage.
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_OBJECT_FAVORITES_LIBRARY_RECORDS']/field[@name='stuCollectData']"
		[Register ("stuCollectData")]
		public global::Com.Company.NetSDK.NET_OBJECT_FAVORITES_LIBRARY_COLLECT_DATA StuCollectData {
			get {
				// The signature names the exact Java class of the field, so the lookup depends on
				// that class path as well as on the field name.
				const string __id = "stuCollectData.Lcom/company/NetSDK/NET_OBJECT_FAVORITES_LIBRARY_COLLECT_DATA;";
				// Returns null for a null Java field; otherwise
				// record.StuCollectData.StuObject.NUID takes three JNI field reads, one per level,
				// each getter releasing its own local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.NET_OBJECT_FAVORITES_LIBRARY_COLLECT_DATA> (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "stuCollectData.Lcom/company/NetSDK/NET_OBJECT_FAVORITES_LIBRARY_COLLECT_DATA;";
				// Makes a local reference to the Java object behind value; only the reference is
				// stored, so a wrapper already held by another record leaves both records sharing
				// one Java object.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			// The finally block frees the local reference even if the store throws, so repeated
			// sets do not fill the local reference table.
			try {
				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
			} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_OBJECT_FAVORITES_LIBRARY_RECORDS']/field[@name='stuCollectTime']"
		[Register ("stuCollectTime")]
		public global::Com.Company.NetSDK.NET_TIME StuCollectTime {
			get {
				const string __id = "stuCollectTime.Lcom/company/NetSDK/NET_TIME;";
				// Same read pattern as StuCollectData, for a NET_TIME field; a null field gives
				// null.
				return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.NET_TIME> (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "stuCollectTime.Lcom/company/NetSDK/NET_TIME;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
			} finally {
					// Drops only the temporary reference; the Java field keeps the NET_TIME object
					// alive.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Hides the base class_ref with the JNI class handle owned by _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Static cache shared by every instance; field IDs are resolved on first use and then
		/// reused by all seven properties.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_OBJECT_FAVORITES_LIBRARY_RECORDS", typeof (NET_OBJECT_FAVORITES_LIBRARY_RECORDS));

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1720:Identifier contains type name", Justification = "Consistent with Java type names")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Lets the base Java.Lang.Object run its JNI calls through this type's cache.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1720:Identifier contains type name", Justification = "Consistent with Java type names")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1720:Identifier contains type name", Justification = "Consistent with Java type names")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java object; transfer tells whether the
		/// wrapper takes over the reference.
		/// </summary>
		protected NET_OBJECT_FAVORITES_LIBRARY_RECORDS (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_OBJECT_FAVORITES_LIBRARY_RECORDS']/constructor[@name='NET_OBJECT_FAVORITES_LIBRARY_RECORDS' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NET_OBJECT_FAVORITES_LIBRARY_RECORDS () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the runtime already bound a Java object, so the constructor
			// must not create another.
			if (Handle != IntPtr.Zero)
				return;
			// Start creates the object with the ()V constructor, SetHandle binds its reference to
			// this wrapper, and Finish completes construction; the three calls depend on this
			// order.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

	}
}
