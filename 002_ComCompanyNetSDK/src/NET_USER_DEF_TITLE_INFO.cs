/*
 * Mirrors a Java object of class com/company/NetSDK/NET_USER_DEF_TITLE_INFO as a managed peer with
 * nine properties. They are three booleans, two ints, two NET_COLOR_RGBA objects, one NET_RECT and
 * one byte array. Every getter and setter goes straight to the Java field over JNI via the static
 * _members table, so the managed object holds no copies and assignments are visible to Java at
 * once. Object-valued properties store references, not copies. If StuBackColor and StuFrontColor
 * are given the same NET_COLOR_RGBA peer, both fields point at one Java object.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace Com.Company.NetSDK
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_USER_DEF_TITLE_INFO']"
    [global::Android.Runtime.Register("com/company/NetSDK/NET_USER_DEF_TITLE_INFO", DoNotGenerateAcw = true)]
    public class NET_USER_DEF_TITLE_INFO : global::Java.Lang.Object, global::Java.IO.ISerializable
    {
        // Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_USER_DEF_TITLE_INFO']/field[@name='bEncodeBlend']"
        [Register("bEncodeBlend")]
        public unsafe bool BEncodeBlend
        {
            get
            {
                const string __id = "bEncodeBlend.Z";

                // Z is the JNI descriptor for boolean; the text of the key before the dot must
                // match the Java field name.
                return JniPeerMembers.InstanceFields.GetBooleanValue(__id, this);
            }
            set
            {
                const string __id = "bEncodeBlend.Z";

                // A primitive write by value, so no local reference is created and nothing needs
                // releasing.
                JniPeerMembers.InstanceFields.SetValue(__id, this, value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_USER_DEF_TITLE_INFO']/field[@name='bFontAloneEnable']"
        [Register("bFontAloneEnable")]
        public unsafe bool BFontAloneEnable
        {
            get
            {
                const string __id = "bFontAloneEnable.Z";

                return JniPeerMembers.InstanceFields.GetBooleanValue(__id, this);
            }
            set
            {
                const string __id = "bFontAloneEnable.Z";

                JniPeerMembers.InstanceFields.SetValue(__id, this, value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_USER_DEF_TITLE_INFO']/field[@name='bPreviewBlend']"
        [Register("bPreviewBlend")]
        public unsafe bool BPreviewBlend
        {
            get
            {
                const string __id = "bPreviewBlend.Z";

                return JniPeerMembers.InstanceFields.GetBooleanValue(__id, this);
            }
            set
            {
                const string __id = "bPreviewBlend.Z";

                JniPeerMembers.InstanceFields.SetValue(__id, this, value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_USER_DEF_TITLE_INFO']/field[@name='emTextAlign']"
        [Register("emTextAlign")]
        public unsafe int EmTextAlign
        {
            get
            {
                const string __id = "emTextAlign.I";

                // Reads a Java int (descriptor I); neither the read nor the write does any range
                // check here.
                return JniPeerMembers.InstanceFields.GetInt32Value(__id, this);
            }
            set
            {
                const string __id = "emTextAlign.I";

                JniPeerMembers.InstanceFields.SetValue(__id, this, value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_USER_DEF_TITLE_INFO']/field[@name='nFontSize']"
        [Register("nFontSize")]
        public unsafe int NFontSize
        {
            get
            {
                const string __id = "nFontSize.I";

                return JniPeerMembers.InstanceFields.GetInt32Value(__id, this);
            }
            set
            {
                const string __id = "nFontSize.I";

                JniPeerMembers.InstanceFields.SetValue(__id, this, value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_USER_DEF_TITLE_INFO']/field[@name='stuBackColor']"
        [Register("stuBackColor")]
        public unsafe global::Com.Company.NetSDK.NET_COLOR_RGBA StuBackColor
        {
            get
            {
                const string __id = "stuBackColor.Lcom/company/NetSDK/NET_COLOR_RGBA;";

                // GetObject wraps the field's local reference in a NET_COLOR_RGBA peer. Under
                // TransferLocalRef, freeing that reference is left to the peer machinery.
                return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.NET_COLOR_RGBA>(JniPeerMembers.InstanceFields.GetObjectValue(__id, this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                const string __id = "stuBackColor.Lcom/company/NetSDK/NET_COLOR_RGBA;";

                // A new local reference to the Java object behind the given peer. SetValue stores
                // that object itself in the field, not a copy.
                var __dest = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    JniPeerMembers.InstanceFields.SetValue(__id, this, new JniObjectReference(__dest));
                }
                finally
                {
                    // Frees only the temporary reference, and does so even when SetValue throws.
                    // The field's own reference keeps the color object reachable.
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(__dest);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_USER_DEF_TITLE_INFO']/field[@name='stuFrontColor']"
        [Register("stuFrontColor")]
        public unsafe global::Com.Company.NetSDK.NET_COLOR_RGBA StuFrontColor
        {
            get
            {
                const string __id = "stuFrontColor.Lcom/company/NetSDK/NET_COLOR_RGBA;";

                return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.NET_COLOR_RGBA>(JniPeerMembers.InstanceFields.GetObjectValue(__id, this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                const string __id = "stuFrontColor.Lcom/company/NetSDK/NET_COLOR_RGBA;";

                var __dest = JNIEnv.ToLocalJniHandle(value);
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

        // Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_USER_DEF_TITLE_INFO']/field[@name='stuRect']"
        [Register("stuRect")]
        public unsafe global::Com.Company.NetSDK.NET_RECT StuRect
        {
            get
            {
                const string __id = "stuRect.Lcom/company/NetSDK/NET_RECT;";

                // Same object-field pattern as the colors, with descriptor
                // Lcom/company/NetSDK/NET_RECT;, which must match the Java field's declared type.
                return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.NET_RECT>(JniPeerMembers.InstanceFields.GetObjectValue(__id, this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                const string __id = "stuRect.Lcom/company/NetSDK/NET_RECT;";

                var __dest = JNIEnv.ToLocalJniHandle(value);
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

        // Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_USER_DEF_TITLE_INFO']/field[@name='szText']"
        [Register("szText")]
        public unsafe global::System.Collections.Generic.IList<byte> SzText
        {
            get
            {
                const string __id = "szText.[B";

                // [B denotes byte[]; the returned JavaArray takes over the field's local
                // reference.
                return global::Android.Runtime.JavaArray<byte>.FromJniHandle(JniPeerMembers.InstanceFields.GetObjectValue(__id, this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                const string __id = "szText.[B";

                // Converts the managed list to a new Java byte array under a local reference. That
                // reference is released in finally once the field holds the array.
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
        /// Java class handle from _members, reused by ThresholdClass.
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
			// Together with ThresholdType, identifies to the binding runtime the Java class and
			// managed type of this binding.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Called by the runtime to wrap an existing Java object; no Java constructor runs on this
		/// path.
		/// </summary>
		protected NET_USER_DEF_TITLE_INFO (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// One table per type, created when the static field is initialized from the JNI class
		/// name. All property keys and the constructor resolve against it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_USER_DEF_TITLE_INFO", typeof (NET_USER_DEF_TITLE_INFO));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_USER_DEF_TITLE_INFO']/constructor[@name='NET_USER_DEF_TITLE_INFO' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe  NET_USER_DEF_TITLE_INFO () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An already-set handle means a Java object is attached, so the constructor returns
			// without making another one.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Creation is started for GetType(), so a subclass's own Java type is used. The handle
			// is set next so that FinishCreateInstance can run the Java "()V" constructor on it.
			var __ret = JniPeerMembers.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			JniPeerMembers.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
	}
}
