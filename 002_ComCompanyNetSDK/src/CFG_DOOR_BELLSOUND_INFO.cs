/*
 * Exposes a boolean, an int and a byte array field of the Java class
 * com/company/NetSDK/CFG_DOOR_BELLSOUND_INFO as properties. Each access is a JNI call on the Java
 * object behind Handle, so nothing is cached and Java-side changes are seen at once. The public
 * constructor makes a new Java object, and the protected one adopts an existing reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK {
	
	// Metadata.xml XPath class reference: path="/api/package[@name='com.company.NetSDK']/class[@name='CFG_DOOR_BELLSOUND_INFO']"
	[global::Android.Runtime.Register ("com/company/NetSDK/CFG_DOOR_BELLSOUND_INFO", DoNotGenerateAcw=true)]
	public class CFG_DOOR_BELLSOUND_INFO : global::Java.Lang.Object, global::Java.IO.ISerializable {
		/// <summary>
		/// The member table shared by all instances. Field and constructor lookups use it by exact
		/// JNI name and signature, so a mismatched string fails on the first access of that member.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/CFG_DOOR_BELLSOUND_INFO", typeof (CFG_DOOR_BELLSOUND_INFO));

		/// <summary>
		/// Hides the base class_ref so it reports this Java class.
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
		/// The runtime checks the instance's real type against this to decide whether a call
		/// targets this class or a managed subclass.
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
		/// Wraps an existing Java reference; transfer says whether ownership of javaReference
		/// passes to this peer.
		/// </summary>
		protected CFG_DOOR_BELLSOUND_INFO (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='CFG_DOOR_BELLSOUND_INFO']/field[@name='bSilenceEnable']"
		[Register ("bSilenceEnable")]
		public bool BSilenceEnable {
			get {
				// Z is the JNI code for a Java boolean; the name and code together must match the
				// Java field.
				return _members.InstanceFields.GetBooleanValue ("bSilenceEnable.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("bSilenceEnable.Z", this, value);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='CFG_DOOR_BELLSOUND_INFO']/field[@name='nRingVolume']"
		[Register ("nRingVolume")]
		public int NRingVolume {
			get {
				// No bounds are applied on the int: negatives or values of any size are written to
				// the Java field as given and read back unchanged.
				return _members.InstanceFields.GetInt32Value ("nRingVolume.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nRingVolume.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='CFG_DOOR_BELLSOUND_INFO']/field[@name='szRingFile']"
		[Register ("szRingFile")]
		public global::System.Collections.Generic.IList<byte> SzRingFile {
			get {
				// The [B code marks a Java byte[]. It is wrapped as IList<byte>, which takes over
				// the local reference, and a null array yields null.
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("szRingFile.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// A local reference to a Java byte[] is made for the list and freed in the finally
				// even if SetValue throws. Its length is not checked or adjusted here.
				IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("szRingFile.[B", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='CFG_DOOR_BELLSOUND_INFO']/constructor[@name='CFG_DOOR_BELLSOUND_INFO' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe CFG_DOOR_BELLSOUND_INFO () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means this peer is being built for a Java object that already
			// exists, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				
				// Uses the runtime type so that subclasses get their own Java counterpart; the
				// handle is set before FinishCreateInstance runs the Java no-argument constructor.
				var __rm = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
	}
}
