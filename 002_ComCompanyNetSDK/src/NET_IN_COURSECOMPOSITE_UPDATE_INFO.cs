/*
 * Exposes a Java object of the same-named class to C#, with one int field and one NET_TIME
 * reference field that can be read and written through JNI. The static _members table binds the
 * Java class to this type and resolves each field by its name and JNI signature. Every get or set
 * is therefore a live call on the Java object, and the public constructor must create that object
 * first.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Company.NetSDK
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_IN_COURSECOMPOSITE_UPDATE_INFO']"
	[global::Android.Runtime.Register("com/company/NetSDK/NET_IN_COURSECOMPOSITE_UPDATE_INFO", DoNotGenerateAcw = true)]
	public class NET_IN_COURSECOMPOSITE_UPDATE_INFO : global::Java.Lang.Object, global::Java.IO.ISerializable
	{
		/// <summary>
		/// A field id is the Java field name, a dot, then the JNI type code, so "nClassRoomId.I" is
		/// an int field; the name must match the Java field's spelling and case exactly, here with
		/// a lowercase d.
		/// </summary>
		[global::Android.Runtime.Register("nClassRoomId")]
		public int NClassRoomId {
			get {
				return _members.InstanceFields.GetInt32Value ("nClassRoomId.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("nClassRoomId.I", this, value);
			}
		}

		[global::Android.Runtime.Register("stuTime")]
		public unsafe global::Com.Company.NetSDK.NET_TIME StuTime {
			get {
				const string __id = "stuTime.Lcom/company/NetSDK/NET_TIME;";
				// TransferLocalRef hands the local reference from the field read to the returned
				// wrapper, so nothing is deleted here; the ! only silences nullable warnings and
				// checks nothing.
				return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.NET_TIME> (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				const string __id = "stuTime.Lcom/company/NetSDK/NET_TIME;";
				// The temporary local reference made for the value is deleted in finally, even if
				// SetValue throws; the Java field keeps its own reference to the object.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// This is the raw JNI handle of the bound Java class, read from _members; ThresholdClass
		/// returns the same handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Android.Runtime.JNIEnv.ToLocalJniHandle(JNIObjectReference): Types preserved with [Register]")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode", Justification = "Android.Runtime.JNIEnv.ToLocalJniHandle(JNIObjectReference): Types preserved with [Register]")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java instance; transfer says
		/// whether this wrapper takes over the given reference.
		/// </summary>
		protected NET_IN_COURSECOMPOSITE_UPDATE_INFO (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_IN_COURSECOMPOSITE_UPDATE_INFO']/constructor[@name='NET_IN_COURSECOMPOSITE_UPDATE_INFO' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NET_IN_COURSECOMPOSITE_UPDATE_INFO () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already bound to this wrapper, so no second
			// one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The order matters: StartCreateInstance allocates the Java object, SetHandle
				// binds it and takes the local reference, and FinishCreateInstance runs the Java
				// no-argument ()V constructor.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// This table is created once per type, and all instances resolve their fields and the
		/// class handle through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_IN_COURSECOMPOSITE_UPDATE_INFO", typeof (NET_IN_COURSECOMPOSITE_UPDATE_INFO));
	}
}
