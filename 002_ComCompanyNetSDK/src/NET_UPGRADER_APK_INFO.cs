/*
 * Presents one Java object of class com/company/NetSDK/NET_UPGRADER_APK_INFO to C# as a managed
 * peer. It has one boolean property and two byte-array properties, and none of them keeps a
 * managed copy. Each one reads or writes the Java object's field over JNI on every access. All
 * field lookups and construction go through the static _members table built for that Java class
 * name. The peer must therefore hold a Java handle, from either constructor, before any property
 * is used. Declaring Java.IO.ISerializable lets the type go where Java expects a Serializable.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace Com.Company.NetSDK
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_UPGRADER_APK_INFO']"
    [global::Android.Runtime.Register("com/company/NetSDK/NET_UPGRADER_APK_INFO", DoNotGenerateAcw = true)]
    public class NET_UPGRADER_APK_INFO : global::Java.Lang.Object, global::Java.IO.ISerializable
    {
        // Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_UPGRADER_APK_INFO']/field[@name='bAppReboot']"
        [Register("bAppReboot")]
        public unsafe bool BAppReboot
        {
            get
            {
                const string __id = "bAppReboot.Z";

                // The key joins the Java field name to its JNI type descriptor, where Z means
                // boolean. A key that does not match the Java class makes the lookup fail at run
                // time, not at compile time.
                return JniPeerMembers.InstanceFields.GetBooleanValue(__id, this);
            }
            set
            {
                const string __id = "bAppReboot.Z";

                JniPeerMembers.InstanceFields.SetValue(__id, this, value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_UPGRADER_APK_INFO']/field[@name='szAppActivityName']"
        [Register("szAppActivityName")]
        public unsafe global::System.Collections.Generic.IList<byte> SzAppActivityName
        {
            get
            {
                const string __id = "szAppActivityName.[B";

                // The field value, a Java byte array ([B), arrives as a local reference.
                // TransferLocalRef hands that reference to the returned JavaArray wrapper, so this
                // getter does not delete it itself.
                return global::Android.Runtime.JavaArray<byte>.FromJniHandle(JniPeerMembers.InstanceFields.GetObjectValue(__id, this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                const string __id = "szAppActivityName.[B";

                // The managed list is turned into a new Java byte array held by a local reference,
                // and that array is then stored into the field.
                var __dest = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle(value);
                try
                {
                    JniPeerMembers.InstanceFields.SetValue(__id, this, new JniObjectReference(__dest));
                }
                finally
                {
                    // Deleting in finally releases the temporary local reference even when
                    // SetValue throws. The field keeps its own reference to the stored array, so
                    // the assigned value survives the deletion.
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(__dest);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_UPGRADER_APK_INFO']/field[@name='szAppPackage']"
        [Register("szAppPackage")]
        public unsafe global::System.Collections.Generic.IList<byte> SzAppPackage
        {
            get
            {
                const string __id = "szAppPackage.[B";

                return global::Android.Runtime.JavaArray<byte>.FromJniHandle(JniPeerMembers.InstanceFields.GetObjectValue(__id, this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                const string __id = "szAppPackage.[B";

                var __dest = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle(value);
                try
                {
                    JniPeerMembers.InstanceFields.SetValue(__id, this, new JniObjectReference(__dest));
                }
                finally
                {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(__dest);
                }
            }
        }

        /// <summary>
        /// Handle of the Java class object resolved by _members; ThresholdClass returns it.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Lets the binding runtime wrap a Java object that already exists; transfer says whether
		/// this peer takes over the given reference.
		/// </summary>
		protected NET_UPGRADER_APK_INFO (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_UPGRADER_APK_INFO", typeof (NET_UPGRADER_APK_INFO));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_UPGRADER_APK_INFO']/constructor[@name='NET_UPGRADER_APK_INFO' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe  NET_UPGRADER_APK_INFO () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Passing GetType() rather than the literal type lets a managed subclass be created as
			// its own Java type. The "()V" signature selects the Java no-argument constructor.
			var __ret = JniPeerMembers.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			JniPeerMembers.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
	}
}
