/*
 * Exposes one Java object of class com/company/NetSDK/NET_CFG_GBMODE_INFO to C#, with one property
 * per Java field. The managed object keeps no field values of its own. Each getter reads the live
 * Java field through the static _members table, and each setter writes straight back to it. Scalar
 * fields go through typed get and set calls. Array and object fields pass a JNI reference across:
 * the getter takes over the reference it receives, and the setter makes a local reference, stores
 * it, and deletes it again.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_GBMODE_INFO']"
    [global::Android.Runtime.Register("com/company/NetSDK/NET_CFG_GBMODE_INFO", DoNotGenerateAcw = true)]
    public class NET_CFG_GBMODE_INFO : global::Java.Lang.Object, global::Java.IO.ISerializable
    {
        // Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_GBMODE_INFO']/field[@name='bEncodeBlend']"
        [Register("bEncodeBlend")]
        public bool BEncodeBlend
        {
            // Reads from the Java field on every call, so a value changed on the Java side is seen
            // at once.
            get
            {
                // The key is the Java field name, a dot, then its JNI type signature; Z means
                // boolean. If either part does not match the Java class named in _members, the
                // call fails at run time, not at compile time.
                return _members.InstanceFields.GetBooleanValue("bEncodeBlend.Z", this);
            }
            set
            {
                // The value goes straight into the Java field, so the next read of BEncodeBlend
                // returns it with no managed copy to keep in step.
                _members.InstanceFields.SetValue("bEncodeBlend.Z", this, value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_GBMODE_INFO']/field[@name='bPreviewBlend']"
        [Register("bPreviewBlend")]
        public bool BPreviewBlend
        {
            get
            {
                return _members.InstanceFields.GetBooleanValue("bPreviewBlend.Z", this);
            }
            set
            {
                _members.InstanceFields.SetValue("bPreviewBlend.Z", this, value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_GBMODE_INFO']/field[@name='nBackColor']"
        [Register("nBackColor")]
        public global::System.Collections.Generic.IList<int> NBackColor
        {
            get
            {
                return global::Android.Runtime.JavaArray<int>.FromJniHandle(_members.InstanceFields.GetObjectValue("nBackColor.[I", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // Turns the managed list into a Java int[] held by a fresh local reference, which
                // this setter owns until it is deleted below.
                var __v = global::Android.Runtime.JavaArray<int>.ToLocalJniHandle (value);
                try
                {
                    // SetValue takes a JniObjectReference, so the raw handle is wrapped here; the
                    // field then holds its own reference to the array.
                    _members.InstanceFields.SetValue("nBackColor.[I", this, new JniObjectReference(__v));
                }
                finally
                {
                    // Runs whether or not SetValue throws. The field already references the array,
                    // so dropping the local reference loses nothing, and skipping this would leave
                    // one local reference behind on every set.
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_GBMODE_INFO']/field[@name='nCustomTitleNum']"
        [Register("nCustomTitleNum")]
        public int NCustomTitleNum
        {
            get
            {
                // A plain int field; nothing here ties it to the length of StuCustomTitle, so
                // callers keep the two consistent themselves.
                return _members.InstanceFields.GetInt32Value("nCustomTitleNum.I", this);
            }
            set
            {
                _members.InstanceFields.SetValue("nCustomTitleNum.I", this, value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_GBMODE_INFO']/field[@name='nFrontColor']"
        [Register("nFrontColor")]
        public global::System.Collections.Generic.IList<int> NFrontColor
        {
            get
            {
                // Same read path as NBackColor, but for the nFrontColor int[] field.
                return global::Android.Runtime.JavaArray<int>.FromJniHandle(_members.InstanceFields.GetObjectValue("nFrontColor.[I", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                var __v = global::Android.Runtime.JavaArray<int>.ToLocalJniHandle (value);
                try
                {
                    _members.InstanceFields.SetValue("nFrontColor.[I", this, new JniObjectReference(__v));
                }
                finally
                {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_GBMODE_INFO']/field[@name='nMargin']"
        [Register("nMargin")]
        public int NMargin
        {
            get
            {
                return _members.InstanceFields.GetInt32Value("nMargin.I", this);
            }
            set
            {
                _members.InstanceFields.SetValue("nMargin.I", this, value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_GBMODE_INFO']/field[@name='nRowSpacing']"
        [Register("nRowSpacing")]
        public int NRowSpacing
        {
            get
            {
                return _members.InstanceFields.GetInt32Value("nRowSpacing.I", this);
            }
            set
            {
                _members.InstanceFields.SetValue("nRowSpacing.I", this, value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_GBMODE_INFO']/field[@name='stuChannelTitle']"
        [Register("stuChannelTitle")]
        public global::Com.Company.NetSDK.NET_GBMODE_CHANNELTITLE_INFO StuChannelTitle
        {
            get
            {
                // An L...; signature names an object field of that Java class. GetObject returns
                // the managed peer of type NET_GBMODE_CHANNELTITLE_INFO for the stored object and
                // takes over the local reference.
                return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.NET_GBMODE_CHANNELTITLE_INFO>(_members.InstanceFields.GetObjectValue("stuChannelTitle.Lcom/company/NetSDK/NET_GBMODE_CHANNELTITLE_INFO;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // Gets a new local reference to the Java object behind value; it is deleted in the
                // finally block once the field holds the object.
                var __v = Android.Runtime.JNIEnv.ToLocalJniHandle (value);
                try
                {
				    _members.InstanceFields.SetValue("stuChannelTitle.Lcom/company/NetSDK/NET_GBMODE_CHANNELTITLE_INFO;", this, new JniObjectReference(__v));
				}
				finally
				{
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_GBMODE_INFO']/field[@name='stuCustomTitle']"
        [Register("stuCustomTitle")]
        public global::System.Collections.Generic.IList<global::Com.Company.NetSDK.NET_GBMODE_CUSTOMTITLE_INFO> StuCustomTitle
        {
            get
            {
                // [L...; is an array of NET_GBMODE_CUSTOMTITLE_INFO objects, and each element is
                // surfaced as that managed type.
                return global::Android.Runtime.JavaArray<global::Com.Company.NetSDK.NET_GBMODE_CUSTOMTITLE_INFO>.FromJniHandle(_members.InstanceFields.GetObjectValue("stuCustomTitle.[Lcom/company/NetSDK/NET_GBMODE_CUSTOMTITLE_INFO;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // Builds a Java object array from the list; the same create, store and delete
                // order as the int arrays applies.
                var __v = global::Android.Runtime.JavaArray<global::Com.Company.NetSDK.NET_GBMODE_CUSTOMTITLE_INFO>.ToLocalJniHandle (value);
                try
                {
                    _members.InstanceFields.SetValue("stuCustomTitle.[Lcom/company/NetSDK/NET_GBMODE_CUSTOMTITLE_INFO;", this, new JniObjectReference(__v));
                }
                finally
                {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_GBMODE_INFO']/field[@name='stuTimeTitle']"
        [Register("stuTimeTitle")]
        public global::Com.Company.NetSDK.NET_GBMODE_TIMETITLE_INFO StuTimeTitle
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.NET_GBMODE_TIMETITLE_INFO>(_members.InstanceFields.GetObjectValue("stuTimeTitle.Lcom/company/NetSDK/NET_GBMODE_TIMETITLE_INFO;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                var __v = Android.Runtime.JNIEnv.ToLocalJniHandle (value);
                try
                {
				    _members.InstanceFields.SetValue("stuTimeTitle.Lcom/company/NetSDK/NET_GBMODE_TIMETITLE_INFO;", this, new JniObjectReference(__v));
				}
				finally
				{
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
                }
            }
        }

        /// <summary>
        /// The handle of the Java class this binding maps to, taken from the shared _members table.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Hands the Java.Lang.Object base the field and constructor table of this class, so
        /// lookups resolve against com/company/NetSDK/NET_CFG_GBMODE_INFO.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Reports this binding's own Java class to the base, which compares it with the class of
        /// the live object.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// The managed type that matches ThresholdClass, used by the base in the same comparison.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used to build a managed peer for a Java object that already exists; transfer says
        /// whether the peer takes over javaReference.
        /// </summary>
        protected NET_CFG_GBMODE_INFO (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Static and shared by every instance; it must be created before any property or
        /// constructor call, because all of them look up members through it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_CFG_GBMODE_INFO", typeof (NET_CFG_GBMODE_INFO));
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_CFG_GBMODE_INFO']/constructor[@name='NET_CFG_GBMODE_INFO' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe NET_CFG_GBMODE_INFO () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The handle may already be set when the runtime builds this peer for an existing Java
            // object; in that case no second Java object is created.
            if (Handle != IntPtr.Zero)
                return;

            // Passing GetType() and not a fixed class lets a managed subclass get an instance of
            // its own Java type.
            var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            // The peer must own the handle before FinishCreateInstance runs, because that call
            // acts on this object's handle.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            // Runs the Java no-argument constructor, signature ()V, on the instance created above.
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

    }
}
