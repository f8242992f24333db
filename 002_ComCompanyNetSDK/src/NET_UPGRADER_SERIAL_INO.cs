/*
 * Gives C# a managed peer for a Java object of class com/company/NetSDK/NET_UPGRADER_SERIAL_INO.
 * Its ten fields appear as properties: two ints, one NET_TIME_EX object and seven byte arrays.
 * Nothing is cached in managed memory. Every get or set crosses JNI to the Java field, looked up
 * in the static _members table by a key of field name and descriptor. Array and object setters
 * create a temporary local reference, store it in the field and delete it in a finally block. The
 * public constructor creates the Java object and the protected one adopts an existing handle; one
 * of them must run before any property is touched.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace Com.Company.NetSDK
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_UPGRADER_SERIAL_INO']"
    [global::Android.Runtime.Register("com/company/NetSDK/NET_UPGRADER_SERIAL_INO", DoNotGenerateAcw = true)]
    public class NET_UPGRADER_SERIAL_INO : global::Java.Lang.Object, global::Java.IO.ISerializable
    {
        // Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_UPGRADER_SERIAL_INO']/field[@name='emStandard']"
        [Register("emStandard")]
        public unsafe int EmStandard
        {
            get
            {
                const string __id = "emStandard.I";

                return JniPeerMembers.InstanceFields.GetInt32Value(__id, this);
            }
            set
            {
                const string __id = "emStandard.I";

                // Primitive values are written by value through JNI, so, unlike the array and
                // object setters, no local reference has to be created or freed.
                JniPeerMembers.InstanceFields.SetValue(__id, this, value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_UPGRADER_SERIAL_INO']/field[@name='emVendor']"
        [Register("emVendor")]
        public unsafe int EmVendor
        {
            get
            {
                const string __id = "emVendor.I";

                return JniPeerMembers.InstanceFields.GetInt32Value(__id, this);
            }
            set
            {
                const string __id = "emVendor.I";

                JniPeerMembers.InstanceFields.SetValue(__id, this, value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_UPGRADER_SERIAL_INO']/field[@name='stuBuild']"
        [Register("stuBuild")]
        public unsafe global::Com.Company.NetSDK.NET_TIME_EX StuBuild
        {
            get
            {
                const string __id = "stuBuild.Lcom/company/NetSDK/NET_TIME_EX;";

                // The field's object arrives as a local reference. GetObject with TransferLocalRef
                // gives that reference to the returned NET_TIME_EX peer instead of deleting it
                // here.
                return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.NET_TIME_EX>(JniPeerMembers.InstanceFields.GetObjectValue(__id, this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                const string __id = "stuBuild.Lcom/company/NetSDK/NET_TIME_EX;";

                // JNIEnv.ToLocalJniHandle yields a new local reference to the Java object behind
                // the managed peer value. The stored field therefore points at that same Java
                // object, not at a copy.
                var __dest = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    JniPeerMembers.InstanceFields.SetValue(__id, this, new JniObjectReference(__dest));
                }
                finally
                {
                    // Only the temporary local reference is freed. The Java field holds its own
                    // reference, so the assigned object stays set.
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(__dest);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_UPGRADER_SERIAL_INO']/field[@name='szChip']"
        [Register("szChip")]
        public unsafe global::System.Collections.Generic.IList<byte> SzChip
        {
            get
            {
                const string __id = "szChip.[B";

                // [B is the JNI descriptor for byte[]; ownership of the received local reference
                // passes to the returned JavaArray wrapper.
                return global::Android.Runtime.JavaArray<byte>.FromJniHandle(JniPeerMembers.InstanceFields.GetObjectValue(__id, this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                const string __id = "szChip.[B";

                // ToLocalJniHandle builds a new Java byte array from the managed list and returns
                // a local reference to it. That reference must be released once the field has been
                // set.
                var __dest = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle(value);
                try
                {
                    JniPeerMembers.InstanceFields.SetValue(__id, this, new JniObjectReference(__dest));
                }
                finally
                {
                    // Runs even if SetValue throws, so repeated failed assignments do not pile up
                    // local references in the JNI frame.
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(__dest);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_UPGRADER_SERIAL_INO']/field[@name='szLanguage']"
        [Register("szLanguage")]
        public unsafe global::System.Collections.Generic.IList<byte> SzLanguage
        {
            get
            {
                const string __id = "szLanguage.[B";

                return global::Android.Runtime.JavaArray<byte>.FromJniHandle(JniPeerMembers.InstanceFields.GetObjectValue(__id, this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                const string __id = "szLanguage.[B";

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

        // Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_UPGRADER_SERIAL_INO']/field[@name='szSerial']"
        [Register("szSerial")]
        public unsafe global::System.Collections.Generic.IList<byte> SzSerial
        {
            get
            {
                const string __id = "szSerial.[B";

                // The remaining byte-array properties repeat the SzChip pattern and differ only in
                // the key string. The part before the dot must match the Java field name exactly.
                return global::Android.Runtime.JavaArray<byte>.FromJniHandle(JniPeerMembers.InstanceFields.GetObjectValue(__id, this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                const string __id = "szSerial.[B";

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

        // Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_UPGRADER_SERIAL_INO']/field[@name='szSn']"
        [Register("szSn")]
        public unsafe global::System.Collections.Generic.IList<byte> SzSn
        {
            get
            {
                const string __id = "szSn.[B";

                return global::Android.Runtime.JavaArray<byte>.FromJniHandle(JniPeerMembers.InstanceFields.GetObjectValue(__id, this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                const string __id = "szSn.[B";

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

        // Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_UPGRADER_SERIAL_INO']/field[@name='szSWVersion']"
        [Register("szSWVersion")]
        public unsafe global::System.Collections.Generic.IList<byte> SzSWVersion
        {
            get
            {
                const string __id = "szSWVersion.[B";

                return global::Android.Runtime.JavaArray<byte>.FromJniHandle(JniPeerMembers.InstanceFields.GetObjectValue(__id, this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                const string __id = "szSWVersion.[B";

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

        // Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_UPGRADER_SERIAL_INO']/field[@name='szTag']"
        [Register("szTag")]
        public unsafe global::System.Collections.Generic.IList<byte> SzTag
        {
            get
            {
                const string __id = "szTag.[B";

                return global::Android.Runtime.JavaArray<byte>.FromJniHandle(JniPeerMembers.InstanceFields.GetObjectValue(__id, this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                const string __id = "szTag.[B";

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

        // Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_UPGRADER_SERIAL_INO']/field[@name='szTag2']"
        [Register("szTag2")]
        public unsafe global::System.Collections.Generic.IList<byte> SzTag2
        {
            get
            {
                const string __id = "szTag2.[B";

                return global::Android.Runtime.JavaArray<byte>.FromJniHandle(JniPeerMembers.InstanceFields.GetObjectValue(__id, this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                const string __id = "szTag2.[B";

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
        /// Java class handle resolved through _members; ThresholdClass below returns it.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers
		{
			// Hands the Java.Lang.Object base the static table, so every instance of this class
			// shares the same field and constructor lookups.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass
		{
			// Together with ThresholdType, tells the binding runtime which Java class and managed
			// type this binding stands for when it dispatches calls on the instance.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the binding runtime to wrap a Java object that already exists, such as one read
		/// from another object's field through GetObject. transfer tells whether the passed
		/// reference now belongs to this peer.
		/// </summary>
		protected NET_UPGRADER_SERIAL_INO (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Built once per type from the JNI class name. The string must match the Java class
		/// exactly, or every field access and constructor call on this type fails.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_UPGRADER_SERIAL_INO", typeof (NET_UPGRADER_SERIAL_INO));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_UPGRADER_SERIAL_INO']/constructor[@name='NET_UPGRADER_SERIAL_INO' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe  NET_UPGRADER_SERIAL_INO () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the runtime is binding this peer to a Java object that
			// exists already. In that case the constructor stops and creates no new Java object.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Starts creation for the runtime type, so a managed subclass gets its own Java type.
			// "()V" names the Java no-argument constructor.
			var __ret = JniPeerMembers.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// The new object's local reference becomes this peer's handle before
			// FinishCreateInstance, which runs the Java constructor on that handle.
			SetHandle (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			JniPeerMembers.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
	}
}
