/*
 * Exposes the two fields of the Java class com/company/NetSDK/CFG_DOOROPEN_TIMESECTION_INFO, an
 * int and a nested CFG_TIME_PERIOD, as properties read and written over JNI on every access, with
 * no managed copy kept. The public constructor creates a fresh Java object; the protected one
 * adopts an existing reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK {
	
	// Metadata.xml XPath class reference: path="/api/package[@name='com.company.NetSDK']/class[@name='CFG_DOOROPEN_TIMESECTION_INFO']"
	[global::Android.Runtime.Register ("com/company/NetSDK/CFG_DOOROPEN_TIMESECTION_INFO", DoNotGenerateAcw=true)]
	public class CFG_DOOROPEN_TIMESECTION_INFO : global::Java.Lang.Object, global::Java.IO.ISerializable {
		/// <summary>
		/// The one member table for this type. Both field keys and the constructor signature are
		/// looked up through it by exact JNI name and signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/CFG_DOOROPEN_TIMESECTION_INFO", typeof (CFG_DOOROPEN_TIMESECTION_INFO));

		/// <summary>
		/// Hides the base class_ref so it returns this Java class rather than java/lang/Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Xamarin.Android generated wrapper type.")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Lets the runtime tell calls on this class apart from calls on a managed subclass; it
		/// always reports this class, because it comes from _members.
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
		/// Adopts an existing Java reference; transfer decides whether this peer takes over
		/// javaReference or leaves it to the caller.
		/// </summary>
		protected CFG_DOOROPEN_TIMESECTION_INFO (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='CFG_DOOROPEN_TIMESECTION_INFO']/field[@name='emDoorOpenMethod']"
		[Register ("emDoorOpenMethod")]
		public int EmDoorOpenMethod {
			get {
				// EmDoorOpenMethod is a plain int. Nothing here ties it to the
				// CFG_DOOR_OPEN_METHOD constants or rejects other values, so 40, which none of
				// those constants uses, is stored and read back unchanged.
				return _members.InstanceFields.GetInt32Value ("emDoorOpenMethod.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("emDoorOpenMethod.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='CFG_DOOROPEN_TIMESECTION_INFO']/field[@name='stuTime']"
		[Register ("stuTime")]
		public global::Com.Company.NetSDK.CFG_TIME_PERIOD StuTime {
			get {
				// Returns null when the Java field is null. Otherwise it returns a CFG_TIME_PERIOD
				// peer that takes over the local reference from GetObjectValue.
				return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.CFG_TIME_PERIOD> (_members.InstanceFields.GetObjectValue ("stuTime.Lcom/company/NetSDK/CFG_TIME_PERIOD;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// After SetValue, the Java field refers to the very Java object behind value, and
				// a null value clears it. The finally frees the temporary local reference even
				// when SetValue throws.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("stuTime.Lcom/company/NetSDK/CFG_TIME_PERIOD;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='CFG_DOOROPEN_TIMESECTION_INFO']/constructor[@name='CFG_DOOROPEN_TIMESECTION_INFO' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe CFG_DOOROPEN_TIMESECTION_INFO () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Non-zero means the runtime is wrapping a Java object it already has, so no new one
			// is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				
				// Creates the Java object for the runtime type, so a subclass gets its own Java
				// counterpart, and sets the handle before the Java ()V constructor runs in
				// FinishCreateInstance.
				var __rm = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
	}
}
