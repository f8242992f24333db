using System;
using Android.Runtime;

namespace Com.Company.NetSDK
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.company.NetSDK']/class[@name='FIND_RECORD_ACCESS_MOBILE_PUSH_RESULT_INFO_CONDITION']"
	[global::Android.Runtime.Register ("com/company/NetSDK/FIND_RECORD_ACCESS_MOBILE_PUSH_RESULT_INFO_CONDITION", DoNotGenerateAcw=true)]
	public class FIND_RECORD_ACCESS_MOBILE_PUSH_RESULT_INFO_CONDITION : global::Java.Lang.Object, global::Java.IO.ISerializable {
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='FIND_RECORD_ACCESS_MOBILE_PUSH_RESULT_INFO_CONDITION']/field[@name='bValidChannel']"
		[Register ("bValidChannel")]
		public  bool BValidChannel {
			get {
				// Nothing here links BValidChannel to NChannel, or BValidTime to the two time
				// fields; each value is written on its own, and any relationship between them is
				// left to the Java side.
				return _members.InstanceFields.GetBooleanValue ("bValidChannel.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("bValidChannel.Z", this, value);
			}
		}
		
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='FIND_RECORD_ACCESS_MOBILE_PUSH_RESULT_INFO_CONDITION']/field[@name='bValidTime']"
		[Register ("bValidTime")]
		public  bool BValidTime {
			get {
				return _members.InstanceFields.GetBooleanValue ("bValidTime.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("bValidTime.Z", this, value);
			}
		}
		
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='FIND_RECORD_ACCESS_MOBILE_PUSH_RESULT_INFO_CONDITION']/field[@name='emFindPushResultType']"
		[Register ("emFindPushResultType")]
		public  int EmFindPushResultType {
			get {
				// This is stored as a raw int rather than a C# enum, so any 32-bit value is
				// accepted unchanged.
				return _members.InstanceFields.GetInt32Value ("emFindPushResultType.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("emFindPushResultType.I", this, value);
			}
		}
		
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='FIND_RECORD_ACCESS_MOBILE_PUSH_RESULT_INFO_CONDITION']/field[@name='nChannel']"
		[Register ("nChannel")]
		public  int NChannel {
			get {
				return _members.InstanceFields.GetInt32Value ("nChannel.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nChannel.I", this, value);
			}
		}
		
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='FIND_RECORD_ACCESS_MOBILE_PUSH_RESULT_INFO_CONDITION']/field[@name='nStartTime']"
		[Register ("nStartTime")]
		public  int NStartTime {
			get {
				// No ordering between NStartTime and NStopTime is checked here; a stop value below
				// the start value is stored as given.
				return _members.InstanceFields.GetInt32Value ("nStartTime.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nStartTime.I", this, value);
			}
		}
		
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='FIND_RECORD_ACCESS_MOBILE_PUSH_RESULT_INFO_CONDITION']/field[@name='nStopTime']"
		[Register ("nStopTime")]
		public  int NStopTime {
			get {
				return _members.InstanceFields.GetInt32Value ("nStopTime.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nStopTime.I", this, value);
			}
		}
		
		/// <summary>
		/// Returns the JNI class handle held by _members, for binding code that needs the class
		/// rather than an instance.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>The most derived JniPeerMembers instance for this type, i.e. CLASS.</summary>
		/// <remarks>
		/// <para>This value is similar to <c>IJavaPeerable.JniPeerMembers</c>, but is
		/// static and always represents the <c>JniPeerMembers</c> for the current object's
		/// most-derived object. This value is typically not used, as <c>JniPeerMembers</c>
		/// provides the same functionality and works on instances (and not types).</para>
		/// </remarks>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// This pairs with ThresholdClass: it is the managed type registered together with the
			// Java class name in _members.
			get { return _members.ManagedPeerType; }
		}
		/// <summary>
		/// Used when the runtime wraps a Java instance that already exists instead of creating a
		/// new one.
		/// </summary>
		protected FIND_RECORD_ACCESS_MOBILE_PUSH_RESULT_INFO_CONDITION (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='FIND_RECORD_ACCESS_MOBILE_PUSH_RESULT_INFO_CONDITION']/constructor[@name='FIND_RECORD_ACCESS_MOBILE_PUSH_RESULT_INFO_CONDITION' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe FIND_RECORD_ACCESS_MOBILE_PUSH_RESULT_INFO_CONDITION () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set here means the peer was attached before this body ran, so a
			// second Java object must not be created.
			if (Handle != IntPtr.Zero)
				return;

			// The creation takes three steps: StartCreateInstance makes the Java object for
			// GetType(), SetHandle binds it to this wrapper and takes over the local reference,
			// and FinishCreateInstance then completes the "()V" construction on that bound object.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		/// <summary>
		/// This is built once at type initialization, before any instance exists, and is shared by
		/// every instance and accessor of this class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/company/NetSDK/FIND_RECORD_ACCESS_MOBILE_PUSH_RESULT_INFO_CONDITION", typeof (FIND_RECORD_ACCESS_MOBILE_PUSH_RESULT_INFO_CONDITION));
	}
}
