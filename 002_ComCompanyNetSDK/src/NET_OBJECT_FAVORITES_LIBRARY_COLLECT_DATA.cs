/*
 * Lets C# code read and write the fields of a Java object of class
 * com/company/NetSDK/NET_OBJECT_FAVORITES_LIBRARY_COLLECT_DATA: two int fields and five object
 * fields. Every property goes through the shared static _members cache, which finds each field by
 * a "name.signature" id and reads or writes it on the Java instance through JNI. No field value is
 * kept on the C# side. Object getters wrap the returned local reference in a managed peer. Object
 * setters pass a temporary local reference and delete it afterwards. One of the two constructors
 * must bind a Java object to Handle before any property can work.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_OBJECT_FAVORITES_LIBRARY_COLLECT_DATA']"
	[global::Android.Runtime.Register ("com/company/NetSDK/NET_OBJECT_FAVORITES_LIBRARY_COLLECT_DATA", DoNotGenerateAcw=true)]
	public class NET_OBJECT_FAVORITES_LIBRARY_COLLECT_DATA : global::Java.Lang.Object, global::Java.IO.ISerializable {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_OBJECT_FAVORITES_LIBRARY_COLLECT_DATA']/field[@name='emRange']"
		[Register ("emRange")]
		public int EmRange {
			// Each read goes to the Java int field, so the result reflects the Java object at that
			// moment; nothing is cached in C#.
			get {
				// The id is the Java field name, a dot, then its JNI type signature; "emRange.I"
				// means field emRange of type I, a 32-bit int.
				const string __id = "emRange.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "emRange.I";
				// An int is passed by value, so unlike the object setters below there is no
				// reference to create or free.
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_OBJECT_FAVORITES_LIBRARY_COLLECT_DATA']/field[@name='nChannel']"
		[Register ("nChannel")]
		public int NChannel {
			get {
				// Same id scheme as EmRange; the signature must match the Java declaration exactly
				// or the field cannot be found.
				const string __id = "nChannel.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "nChannel.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_OBJECT_FAVORITES_LIBRARY_COLLECT_DATA']/field[@name='stuHuman']"
		[Register ("stuHuman")]
		public global::Com.Company.NetSDK.NET_HISTORY_HUMAN_INFO StuHuman {
			get {
				// For object fields the signature has the form Lclass-path; so the field is
				// matched by its declared Java type as well as by its name.
				const string __id = "stuHuman.Lcom/company/NetSDK/NET_HISTORY_HUMAN_INFO;";
				// GetObjectValue yields a local JNI reference, and TransferLocalRef hands it to
				// GetObject, which releases it after finding or creating the managed wrapper; a
				// Java null field gives a zero handle and so a null result.
				return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.NET_HISTORY_HUMAN_INFO> (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "stuHuman.Lcom/company/NetSDK/NET_HISTORY_HUMAN_INFO;";
				// Makes a fresh local reference to the Java object behind value, because the field
				// store below takes a raw reference rather than a managed wrapper.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			// The try/finally frees the local reference even when the store throws; local
			// references are limited per JNI frame, so leaking one on each set inside a loop could
			// overflow the table.
			try {
				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
			} finally {
					// Only the temporary reference is dropped; the Java field keeps the object
					// alive.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_OBJECT_FAVORITES_LIBRARY_COLLECT_DATA']/field[@name='stuObject']"
		[Register ("stuObject")]
		public global::Com.Company.NetSDK.NET_OBJECT_FAVORITES_LIBRARY_COLLECT_DATA_OBJECT StuObject {
			get {
				const string __id = "stuObject.Lcom/company/NetSDK/NET_OBJECT_FAVORITES_LIBRARY_COLLECT_DATA_OBJECT;";
				// The returned wrapper points at the same Java object the field holds, so setting
				// properties on it, which write through JNI, changes this record's nested object.
				return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.NET_OBJECT_FAVORITES_LIBRARY_COLLECT_DATA_OBJECT> (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "stuObject.Lcom/company/NetSDK/NET_OBJECT_FAVORITES_LIBRARY_COLLECT_DATA_OBJECT;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
			} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_OBJECT_FAVORITES_LIBRARY_COLLECT_DATA']/field[@name='stuSceneImage']"
		[Register ("stuSceneImage")]
		public global::Com.Company.NetSDK.SCENE_IMAGE_INFO_EX StuSceneImage {
			get {
				const string __id = "stuSceneImage.Lcom/company/NetSDK/SCENE_IMAGE_INFO_EX;";
				// Same read pattern as StuHuman; the JNI signature names SCENE_IMAGE_INFO_EX,
				// which must match the declared Java field type.
				return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.SCENE_IMAGE_INFO_EX> (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "stuSceneImage.Lcom/company/NetSDK/SCENE_IMAGE_INFO_EX;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
			} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_OBJECT_FAVORITES_LIBRARY_COLLECT_DATA']/field[@name='stuTime']"
		[Register ("stuTime")]
		public global::Com.Company.NetSDK.NET_TIME StuTime {
			get {
				const string __id = "stuTime.Lcom/company/NetSDK/NET_TIME;";
				return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.NET_TIME> (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "stuTime.Lcom/company/NetSDK/NET_TIME;";
				// Same local-reference handling as the StuHuman setter.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
			} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_OBJECT_FAVORITES_LIBRARY_COLLECT_DATA']/field[@name='stuTrafficCar']"
		[Register ("stuTrafficCar")]
		public global::Com.Company.NetSDK.NET_HISTORY_TRAFFIC_CAR_INFO StuTrafficCar {
			get {
				const string __id = "stuTrafficCar.Lcom/company/NetSDK/NET_HISTORY_TRAFFIC_CAR_INFO;";
				// Same read pattern; a null Java field returns null.
				return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.NET_HISTORY_TRAFFIC_CAR_INFO> (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "stuTrafficCar.Lcom/company/NetSDK/NET_HISTORY_TRAFFIC_CAR_INFO;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
			} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Hides the base class_ref with the JNI class handle that _members resolves for this Java
		/// class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Static per-type cache of the Java class and of the field and method IDs; IDs are looked
		/// up on first use and then shared by every instance, and every property above depends on
		/// it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_OBJECT_FAVORITES_LIBRARY_COLLECT_DATA", typeof (NET_OBJECT_FAVORITES_LIBRARY_COLLECT_DATA));

		/// <summary>
		/// Exposing _members lets the base Java.Lang.Object route its own JNI calls through this
		/// type's cache.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1720:Identifier contains type name", Justification = "Consistent with Java type names")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the runtime the Java class and managed type where
		/// this binding ends, so it can tell an instance of this exact type from one of a managed
		/// subclass.
		/// </summary>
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
		/// The runtime uses this to wrap an existing Java object, such as one returned by an object
		/// getter; transfer says whether the wrapper takes over the passed reference.
		/// </summary>
		protected NET_OBJECT_FAVORITES_LIBRARY_COLLECT_DATA (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_OBJECT_FAVORITES_LIBRARY_COLLECT_DATA']/constructor[@name='NET_OBJECT_FAVORITES_LIBRARY_COLLECT_DATA' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NET_OBJECT_FAVORITES_LIBRARY_COLLECT_DATA () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the runtime already bound a Java object to this instance, so
			// creating another one would leave that object unused.
			if (Handle != IntPtr.Zero)
				return;
			// Starts creating the Java object with the no-argument constructor signature ()V;
			// passing GetType() lets a managed subclass be created as its own Java type.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Binds the returned local reference to this wrapper, which takes it over; the binding
			// sits between the start and finish calls, which must stay paired in this order.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes the ()V construction for the object now held in Handle.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

	}
}
