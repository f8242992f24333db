/*
 * Exposes the Java class com/company/NetSDK/CFG_LANE to .NET. Each instance wraps one Java object,
 * and every property reads or writes one of that object's fields through JNI rather than keeping a
 * managed copy. The shared static _members resolves the Java class and finds each field by a
 * "name.signature" key. A Java object must be created and attached before any property is used,
 * because every accessor passes this to the field lookup. Array and object properties pass JNI
 * local references across the boundary and release them straight away.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK
{

	/// <summary>
	/// Binds this type to a Java class that already exists; DoNotGenerateAcw=true means no Java
	/// wrapper class is generated for it, so the Java side must provide
	/// com/company/NetSDK/CFG_LANE.
	/// </summary>
	[global::Android.Runtime.Register ("com/company/NetSDK/CFG_LANE", DoNotGenerateAcw=true)]
	public class CFG_LANE : global::Java.Lang.Object, global::Java.IO.ISerializable {

		/// <summary>
		/// Lookup object shared by all instances; it resolves the Java class from this path and
		/// looks up constructors and fields by name, so the path must match the Java class exactly
		/// or every member access fails.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/CFG_LANE", typeof (CFG_LANE));

		/// <summary>
		/// Raw handle of the Java class held by _members, for code in this assembly that needs the
		/// class reference itself.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the Java.Lang.Object base the same lookup object, so base-class members resolve
		/// against this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base which Java class and managed type this
		/// binding stands for; both come from _members, so the two cannot disagree.
		/// </summary>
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
		/// Wraps a Java object that already exists, and no Java constructor runs; transfer decides
		/// whether this wrapper takes over the given JNI reference.
		/// </summary>
		protected CFG_LANE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a new Java object with its no-argument constructor, whose JNI signature is
		/// "()V".
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe CFG_LANE ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the base constructor already attached a Java object, stop here so a second Java
			// object is not created for the same wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Starts construction for the runtime type from GetType and returns a local
				// reference to the new Java object.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// TransferLocalRef lets the wrapper take over that local reference; the handle
				// must be set first because FinishCreateInstance is given this and works on the
				// object it holds.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// RegisterAttribute maps the property to the Java field of that name; the accessor key
		/// adds the JNI type, where Z means boolean.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("abDetectLine")]
		public bool AbDetectLine {
			get {
				// Each read crosses JNI to the live Java field, so a value changed from Java shows
				// up on the next read.
				return _members.InstanceFields.GetBooleanValue ("abDetectLine.Z", this);
			}
			set {
				// The write goes straight into the Java object's field, and Java code holding this
				// object sees it.
				_members.InstanceFields.SetValue ("abDetectLine.Z", this, value);
			}
		}


		[global::Android.Runtime.RegisterAttribute ("abPostLine")]
		public bool AbPostLine {
			get {
				return _members.InstanceFields.GetBooleanValue ("abPostLine.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("abPostLine.Z", this, value);
			}
		}


		[global::Android.Runtime.RegisterAttribute ("abPreLine")]
		public bool AbPreLine {
			get {
				return _members.InstanceFields.GetBooleanValue ("abPreLine.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("abPreLine.Z", this, value);
			}
		}


		[global::Android.Runtime.RegisterAttribute ("bDriveDirectionEnable")]
		public bool BDriveDirectionEnable {
			get {
				return _members.InstanceFields.GetBooleanValue ("bDriveDirectionEnable.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("bDriveDirectionEnable.Z", this, value);
			}
		}


		/// <summary>
		/// A Java byte[] field shown as a list; the key "byReserved.[B" must match the field's
		/// declared type.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("byReserved")]
		public global::System.Collections.Generic.IList<byte> ByReserved {
			get {
				const string __id = "byReserved.[B";
				// Returns a JNI local reference to the array currently stored in the field.
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// TransferLocalRef hands that local reference to the returned list, which then
				// owns releasing it.
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "byReserved.[B";

				// Gets a local JNI reference to a Java byte array for the given list.
				IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);	try {
					// The field keeps its own reference to the array, so the local one is not
					// needed after this call.
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Deleting the local reference in finally, even when SetValue throws, keeps
					// repeated sets from filling the thread's local reference table.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Int fields use signature I, and values pass through as 32-bit ints with no range check
		/// in either direction.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("emRankType")]
		public int EmRankType {
			get {
				return _members.InstanceFields.GetInt32Value ("emRankType.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("emRankType.I", this, value);
			}
		}


		[global::Android.Runtime.RegisterAttribute ("nDetectLine")]
		public int NDetectLine {
			get {
				return _members.InstanceFields.GetInt32Value ("nDetectLine.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nDetectLine.I", this, value);
			}
		}


		[global::Android.Runtime.RegisterAttribute ("nDirection")]
		public int NDirection {
			get {
				return _members.InstanceFields.GetInt32Value ("nDirection.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nDirection.I", this, value);
			}
		}


		[global::Android.Runtime.RegisterAttribute ("nDriveDirectionNum")]
		public int NDriveDirectionNum {
			get {
				return _members.InstanceFields.GetInt32Value ("nDriveDirectionNum.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nDriveDirectionNum.I", this, value);
			}
		}


		[global::Android.Runtime.RegisterAttribute ("nLaneId")]
		public int NLaneId {
			get {
				return _members.InstanceFields.GetInt32Value ("nLaneId.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nLaneId.I", this, value);
			}
		}


		[global::Android.Runtime.RegisterAttribute ("nLeftLineNum")]
		public int NLeftLineNum {
			get {
				return _members.InstanceFields.GetInt32Value ("nLeftLineNum.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nLeftLineNum.I", this, value);
			}
		}


		[global::Android.Runtime.RegisterAttribute ("nLeftLineType")]
		public int NLeftLineType {
			get {
				return _members.InstanceFields.GetInt32Value ("nLeftLineType.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nLeftLineType.I", this, value);
			}
		}


		[global::Android.Runtime.RegisterAttribute ("nPostLine")]
		public int NPostLine {
			get {
				return _members.InstanceFields.GetInt32Value ("nPostLine.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nPostLine.I", this, value);
			}
		}


		[global::Android.Runtime.RegisterAttribute ("nPreLine")]
		public int NPreLine {
			get {
				return _members.InstanceFields.GetInt32Value ("nPreLine.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nPreLine.I", this, value);
			}
		}


		[global::Android.Runtime.RegisterAttribute ("nRightLineNum")]
		public int NRightLineNum {
			get {
				return _members.InstanceFields.GetInt32Value ("nRightLineNum.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nRightLineNum.I", this, value);
			}
		}


		[global::Android.Runtime.RegisterAttribute ("nRightLineType")]
		public int NRightLineType {
			get {
				return _members.InstanceFields.GetInt32Value ("nRightLineType.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nRightLineType.I", this, value);
			}
		}


		[global::Android.Runtime.RegisterAttribute ("nStopLineNum")]
		public int NStopLineNum {
			get {
				return _members.InstanceFields.GetInt32Value ("nStopLineNum.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nStopLineNum.I", this, value);
			}
		}


		[global::Android.Runtime.RegisterAttribute ("nTrafficLightNumber")]
		public int NTrafficLightNumber {
			get {
				return _members.InstanceFields.GetInt32Value ("nTrafficLightNumber.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nTrafficLightNumber.I", this, value);
			}
		}


		/// <summary>
		/// Signature "[Lcom/company/NetSDK/CFG_POLYLINE;" is the JNI form of a CFG_POLYLINE[]
		/// field; the same key string appears in both accessors and must match in both.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("stuDetectLine")]
		public global::System.Collections.Generic.IList<global::Com.Company.NetSDK.CFG_POLYLINE> StuDetectLine {
			get {
				const string __id = "stuDetectLine.[Lcom/company/NetSDK/CFG_POLYLINE;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// Items come back as managed CFG_POLYLINE wrappers around the Java array's
				// elements.
				return global::Android.Runtime.JavaArray<global::Com.Company.NetSDK.CFG_POLYLINE>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "stuDetectLine.[Lcom/company/NetSDK/CFG_POLYLINE;";

				// Gets a local reference to a Java CFG_POLYLINE array for the list; it is released
				// in finally once the field holds the array.
				IntPtr native_value = global::Android.Runtime.JavaArray<global::Com.Company.NetSDK.CFG_POLYLINE>.ToLocalJniHandle (value);	try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same read and write path as StuDetectLine, against the field stuLeftLine.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("stuLeftLine")]
		public global::System.Collections.Generic.IList<global::Com.Company.NetSDK.CFG_POLYLINE> StuLeftLine {
			get {
				const string __id = "stuLeftLine.[Lcom/company/NetSDK/CFG_POLYLINE;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JavaArray<global::Com.Company.NetSDK.CFG_POLYLINE>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "stuLeftLine.[Lcom/company/NetSDK/CFG_POLYLINE;";

				IntPtr native_value = global::Android.Runtime.JavaArray<global::Com.Company.NetSDK.CFG_POLYLINE>.ToLocalJniHandle (value);	try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.RegisterAttribute ("stuPostLine")]
		public global::System.Collections.Generic.IList<global::Com.Company.NetSDK.CFG_POLYLINE> StuPostLine {
			get {
				const string __id = "stuPostLine.[Lcom/company/NetSDK/CFG_POLYLINE;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JavaArray<global::Com.Company.NetSDK.CFG_POLYLINE>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "stuPostLine.[Lcom/company/NetSDK/CFG_POLYLINE;";

				IntPtr native_value = global::Android.Runtime.JavaArray<global::Com.Company.NetSDK.CFG_POLYLINE>.ToLocalJniHandle (value);	try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.RegisterAttribute ("stuPreLine")]
		public global::System.Collections.Generic.IList<global::Com.Company.NetSDK.CFG_POLYLINE> StuPreLine {
			get {
				const string __id = "stuPreLine.[Lcom/company/NetSDK/CFG_POLYLINE;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JavaArray<global::Com.Company.NetSDK.CFG_POLYLINE>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "stuPreLine.[Lcom/company/NetSDK/CFG_POLYLINE;";

				IntPtr native_value = global::Android.Runtime.JavaArray<global::Com.Company.NetSDK.CFG_POLYLINE>.ToLocalJniHandle (value);	try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.RegisterAttribute ("stuRightLine")]
		public global::System.Collections.Generic.IList<global::Com.Company.NetSDK.CFG_POLYLINE> StuRightLine {
			get {
				const string __id = "stuRightLine.[Lcom/company/NetSDK/CFG_POLYLINE;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JavaArray<global::Com.Company.NetSDK.CFG_POLYLINE>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "stuRightLine.[Lcom/company/NetSDK/CFG_POLYLINE;";

				IntPtr native_value = global::Android.Runtime.JavaArray<global::Com.Company.NetSDK.CFG_POLYLINE>.ToLocalJniHandle (value);	try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same path again, for stuStopLine.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("stuStopLine")]
		public global::System.Collections.Generic.IList<global::Com.Company.NetSDK.CFG_POLYLINE> StuStopLine {
			get {
				const string __id = "stuStopLine.[Lcom/company/NetSDK/CFG_POLYLINE;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JavaArray<global::Com.Company.NetSDK.CFG_POLYLINE>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "stuStopLine.[Lcom/company/NetSDK/CFG_POLYLINE;";

				IntPtr native_value = global::Android.Runtime.JavaArray<global::Com.Company.NetSDK.CFG_POLYLINE>.ToLocalJniHandle (value);	try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// A single nested Java object rather than an array, so it uses GetObject and
		/// JNIEnv.ToLocalJniHandle instead of JavaArray.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("stuTrafficFlowDir")]
		public global::Com.Company.NetSDK.CFG_TRAFFIC_FLOWSTAT_DIR_INFO StuTrafficFlowDir {
			get {
				const string __id = "stuTrafficFlowDir.Lcom/company/NetSDK/CFG_TRAFFIC_FLOWSTAT_DIR_INFO;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// GetObject returns the managed wrapper for the referenced Java object and takes
				// over the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.CFG_TRAFFIC_FLOWSTAT_DIR_INFO> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Stores a reference to the given wrapper's Java object, so the field and the
				// caller share one object and later changes through either reach the same data.
				const string __id = "stuTrafficFlowDir.Lcom/company/NetSDK/CFG_TRAFFIC_FLOWSTAT_DIR_INFO;";	IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);	try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Signature "[[B" is a Java byte[][], an array of byte arrays, shown here as a list of
		/// byte[] values.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("szDriveDirection")]
		public global::System.Collections.Generic.IList<byte[]> SzDriveDirection {
			get {
				const string __id = "szDriveDirection.[[B";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JavaArray<byte[]>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "szDriveDirection.[[B";

				IntPtr native_value = global::Android.Runtime.JavaArray<byte[]>.ToLocalJniHandle (value);	try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
