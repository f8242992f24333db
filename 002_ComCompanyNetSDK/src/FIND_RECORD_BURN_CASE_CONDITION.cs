/*
 * Wraps a Java search-condition class that holds a start time and an end time, both of the Java
 * type NET_TIME. Each property reads or writes the Java object field directly through _members, so
 * the managed side keeps no copy. Getters hand the field's local reference to the returned
 * NET_TIME wrapper, and setters create a temporary local reference and always delete it. The
 * parameterless constructor creates and binds the Java peer that these accessors need.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.company.NetSDK']/class[@name='FIND_RECORD_BURN_CASE_CONDITION']"
	[global::Android.Runtime.Register ("com/company/NetSDK/FIND_RECORD_BURN_CASE_CONDITION", DoNotGenerateAcw=true)]
	public class FIND_RECORD_BURN_CASE_CONDITION : global::Java.Lang.Object, global::Java.IO.ISerializable {
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='FIND_RECORD_BURN_CASE_CONDITION']/field[@name='stuEndTime']"
		[Register ("stuEndTime")]
		public  NET_TIME StuEndTime {
			get {
				// TransferLocalRef passes ownership of the field's local reference to the returned
				// wrapper; a null Java field yields null.
				return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.NET_TIME> (_members.InstanceFields.GetObjectValue ("stuEndTime.Lcom/company/NetSDK/NET_TIME;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// ToLocalJniHandle gives a local reference for value, or zero when value is null,
				// which clears the Java field.
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("stuEndTime.Lcom/company/NetSDK/NET_TIME;", this, new JniObjectReference (__v));
				} finally {
					// Releasing the reference in finally prevents a local-reference leak even if
					// SetValue throws; the Java field keeps its own hold on the object.
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='FIND_RECORD_BURN_CASE_CONDITION']/field[@name='stuStartTime']"
		[Register ("stuStartTime")]
		public  NET_TIME StuStartTime {
			get {
				// The start and end fields are independent, and no check here keeps StuStartTime
				// before StuEndTime.
				return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.NET_TIME> (_members.InstanceFields.GetObjectValue ("stuStartTime.Lcom/company/NetSDK/NET_TIME;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("stuStartTime.Lcom/company/NetSDK/NET_TIME;", this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}
		
		/// <summary>
		/// This is the JNI class handle for this type, taken from the shared _members.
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
			get { return _members.ManagedPeerType; }
		}
		/// <summary>
		/// The runtime calls this to wrap an existing Java object; transfer says whether
		/// javaReference now belongs to the wrapper.
		/// </summary>
		protected FIND_RECORD_BURN_CASE_CONDITION (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='FIND_RECORD_BURN_CASE_CONDITION']/constructor[@name='FIND_RECORD_BURN_CASE_CONDITION' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe FIND_RECORD_BURN_CASE_CONDITION () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the peer is already attached, so no second Java object is
			// made.
			if (Handle != IntPtr.Zero)
				return;

			// The "()V" signature selects the Java no-argument constructor for the runtime type
			// returned by GetType().
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// Completing construction only after SetHandle ensures it runs on the object already
			// bound to this wrapper.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		/// <summary>
		/// All field accessors above look up their fields through this single static instance.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/company/NetSDK/FIND_RECORD_BURN_CASE_CONDITION", typeof (FIND_RECORD_BURN_CASE_CONDITION));
	}
}
