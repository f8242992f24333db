/*
 * Exposes the public fields of a Java object to C# as properties, so managed code can read and
 * write a record of card details through JNI. Every accessor goes through the static peer-member
 * table built for the Java class and names its field by the field name plus its JNI type
 * descriptor. Int fields are read and written directly. Arrays and the nested time object cross as
 * JNI local references, and their setters release the temporary reference in a finally block once
 * the field store is done. A Java object must exist behind the instance before any property is
 * used: the public constructor creates one through the Java no-argument constructor, and the
 * protected constructor wraps one that already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Nio;

namespace Com.Company.NetSDK
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.company.NetSDK']/class[@name='NET_MATRIX_CARDS_INFO']"
    [global::Android.Runtime.Register("com/company/NetSDK/NET_MATRIX_CARDS_INFO", DoNotGenerateAcw=true)]
    public class NET_MATRIX_CARDS_INFO : global::Java.Lang.Object, global::Java.IO.ISerializable
    {
        // The following are fields from: com.company.NetSDK.NET_MATRIX_CARDS_INFO
        [global::Android.Runtime.Register("emType")]
        public global::System.Collections.Generic.IList<int> EmType
        {
            // Each read fetches the Java int[] stored in emType as a new local reference and
            // passes it to JavaArray<int>.FromJniHandle. TransferLocalRef gives that call
            // ownership of the reference, which is why the getter deletes nothing itself. Every
            // get repeats the JNI field read, so a loop over many elements should read the
            // property once into a local.
            get {
                const string __id = "emType.[I";
                // GetObjectValue returns a JniObjectReference; only its raw Handle is passed on,
                // and ownership of it moves with TransferLocalRef on the next line.
                var __v = _members.InstanceFields.GetObjectValue(__id, this);
                return global::Android.Runtime.JavaArray<int>.FromJniHandle(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Assigning stores a Java int[] converted from value into emType, replacing the
            // field's whole array reference rather than editing elements in place.
            set {
                const string __id = "emType.[I";
                // ToLocalJniHandle yields a JNI local reference owned by this setter. It has to be
                // released below, because local references left alive pile up in the thread's
                // local reference table.
                var native_value = global::Android.Runtime.JavaArray<int>.ToLocalJniHandle(value);
                try {
                    // The raw handle is wrapped in a JniObjectReference because the object-field
                    // overload of SetValue takes that type, not an IntPtr.
                    JniObjectReference _arg = new JniObjectReference (native_value);
                    _members.InstanceFields.SetValue(__id, this, _arg);
                } finally {
                    // Runs whether or not SetValue throws, so the local reference is never leaked.
                    // The Java field holds its own reference to the array, so deleting this one
                    // does not drop the value just stored.
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Same get and set pattern as EmType, for the int[] field emVideoInputInterfaceType.
        /// NVideoInputInterfaceTypeCount is a separate int field, and nothing in these accessors
        /// keeps that count and this array's length in step.
        /// </summary>
        [global::Android.Runtime.Register("emVideoInputInterfaceType")]
        public global::System.Collections.Generic.IList<int> EmVideoInputInterfaceType
        {
            get {
                const string __id = "emVideoInputInterfaceType.[I";
                // Fetched again on each get; the previous list obtained from this property is not
                // reused.
                var __v = _members.InstanceFields.GetObjectValue(__id, this);
                return global::Android.Runtime.JavaArray<int>.FromJniHandle(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }

            set {
                const string __id = "emVideoInputInterfaceType.[I";
                // The new array replaces the old field value entirely; an element count written
                // elsewhere is not adjusted.
                var native_value = global::Android.Runtime.JavaArray<int>.ToLocalJniHandle(value);
                try {
                    JniObjectReference _arg = new JniObjectReference (native_value);
                    _members.InstanceFields.SetValue(__id, this, _arg);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// The int[] field emVideoOutputInterfaceType, marshaled like EmType. Its count lives in
        /// NVideoOutputInterfaceTypeCount, which this setter does not touch.
        /// </summary>
        [global::Android.Runtime.Register("emVideoOutputInterfaceType")]
        public global::System.Collections.Generic.IList<int> EmVideoOutputInterfaceType
        {
            get {
                const string __id = "emVideoOutputInterfaceType.[I";
                var __v = _members.InstanceFields.GetObjectValue(__id, this);
                return global::Android.Runtime.JavaArray<int>.FromJniHandle(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }

            set {
                const string __id = "emVideoOutputInterfaceType.[I";
                // Converted to a fresh Java array on each assignment; the local reference is freed
                // in the finally block just below.
                var native_value = global::Android.Runtime.JavaArray<int>.ToLocalJniHandle(value);
                try {
                    JniObjectReference _arg = new JniObjectReference (native_value);
                    _members.InstanceFields.SetValue(__id, this, _arg);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// A plain int field read with GetInt32Value and written with SetValue. No reference is
        /// created, so there is nothing to release and no try/finally is needed.
        /// </summary>
        [global::Android.Runtime.Register("nAlarmInputChannels")]
        public int NAlarmInputChannels
        {
            get {
                const string __id = "nAlarmInputChannels.I";
                return _members.InstanceFields.GetInt32Value(__id, this);
            }
            set {
                const string __id = "nAlarmInputChannels.I";
                // The int is passed by value straight into the Java field; any int, including zero
                // or negative values, is stored unchecked.
                _members.InstanceFields.SetValue(__id, this, value);
            }
        }

        /// <summary>
        /// The int[] field nAlarmInputChannelsRange. It is independent of the int field
        /// nAlarmInputChannels, so setting one leaves the other unchanged.
        /// </summary>
        [global::Android.Runtime.Register("nAlarmInputChannelsRange")]
        public global::System.Collections.Generic.IList<int> NAlarmInputChannelsRange
        {
            get {
                const string __id = "nAlarmInputChannelsRange.[I";
                var __v = _members.InstanceFields.GetObjectValue(__id, this);
                return global::Android.Runtime.JavaArray<int>.FromJniHandle(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }

            set {
                const string __id = "nAlarmInputChannelsRange.[I";
                // Same marshaling as the other int[] setters: convert to a local Java array, store
                // it, then delete the local reference.
                var native_value = global::Android.Runtime.JavaArray<int>.ToLocalJniHandle(value);
                try {
                    JniObjectReference _arg = new JniObjectReference (native_value);
                    _members.InstanceFields.SetValue(__id, this, _arg);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// The int field nAlarmOutputChannels, read and written directly through JNI with no
        /// validation on either side.
        /// </summary>
        [global::Android.Runtime.Register("nAlarmOutputChannels")]
        public int NAlarmOutputChannels
        {
            get {
                const string __id = "nAlarmOutputChannels.I";
                return _members.InstanceFields.GetInt32Value(__id, this);
            }
            set {
                const string __id = "nAlarmOutputChannels.I";
                _members.InstanceFields.SetValue(__id, this, value);
            }
        }

        /// <summary>
        /// The int[] field nAlarmOutputChannelsRange, separate from the count in
        /// NAlarmOutputChannels; the two are never reconciled here.
        /// </summary>
        [global::Android.Runtime.Register("nAlarmOutputChannelsRange")]
        public global::System.Collections.Generic.IList<int> NAlarmOutputChannelsRange
        {
            get {
                const string __id = "nAlarmOutputChannelsRange.[I";
                // Each access crosses JNI once to fetch the array reference before it is wrapped
                // as an IList<int>.
                var __v = _members.InstanceFields.GetObjectValue(__id, this);
                return global::Android.Runtime.JavaArray<int>.FromJniHandle(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }

            set {
                const string __id = "nAlarmOutputChannelsRange.[I";
                var native_value = global::Android.Runtime.JavaArray<int>.ToLocalJniHandle(value);
                try {
                    JniObjectReference _arg = new JniObjectReference (native_value);
                    _members.InstanceFields.SetValue(__id, this, _arg);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// The int field nAudioDecodeChannels; its array partner is the distinct field behind
        /// NAudioDecodeChannelsRange.
        /// </summary>
        [global::Android.Runtime.Register("nAudioDecodeChannels")]
        public int NAudioDecodeChannels
        {
            get {
                const string __id = "nAudioDecodeChannels.I";
                return _members.InstanceFields.GetInt32Value(__id, this);
            }
            set {
                const string __id = "nAudioDecodeChannels.I";
                _members.InstanceFields.SetValue(__id, this, value);
            }
        }

        /// <summary>
        /// The int[] field nAudioDecodeChannelsRange, marshaled with the same ownership rules as
        /// EmType.
        /// </summary>
        [global::Android.Runtime.Register("nAudioDecodeChannelsRange")]
        public global::System.Collections.Generic.IList<int> NAudioDecodeChannelsRange
        {
            get {
                const string __id = "nAudioDecodeChannelsRange.[I";
                var __v = _members.InstanceFields.GetObjectValue(__id, this);
                return global::Android.Runtime.JavaArray<int>.FromJniHandle(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }

            set {
                const string __id = "nAudioDecodeChannelsRange.[I";
                var native_value = global::Android.Runtime.JavaArray<int>.ToLocalJniHandle(value);
                try {
                    JniObjectReference _arg = new JniObjectReference (native_value);
                    _members.InstanceFields.SetValue(__id, this, _arg);
                } finally {
                    // Releasing in finally keeps the local reference table bounded even when the
                    // field store throws.
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// The int field nAudioEncodeChannels, read and written directly.
        /// </summary>
        [global::Android.Runtime.Register("nAudioEncodeChannels")]
        public int NAudioEncodeChannels
        {
            get {
                const string __id = "nAudioEncodeChannels.I";
                return _members.InstanceFields.GetInt32Value(__id, this);
            }
            set {
                const string __id = "nAudioEncodeChannels.I";
                _members.InstanceFields.SetValue(__id, this, value);
            }
        }

        /// <summary>
        /// The int[] field nAudioEncodeChannelsRange; each get repeats the JNI read and each set
        /// writes a whole new array.
        /// </summary>
        [global::Android.Runtime.Register("nAudioEncodeChannelsRange")]
        public global::System.Collections.Generic.IList<int> NAudioEncodeChannelsRange
        {
            get {
                const string __id = "nAudioEncodeChannelsRange.[I";
                var __v = _members.InstanceFields.GetObjectValue(__id, this);
                return global::Android.Runtime.JavaArray<int>.FromJniHandle(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }

            set {
                const string __id = "nAudioEncodeChannelsRange.[I";
                var native_value = global::Android.Runtime.JavaArray<int>.ToLocalJniHandle(value);
                try {
                    JniObjectReference _arg = new JniObjectReference (native_value);
                    _members.InstanceFields.SetValue(__id, this, _arg);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// The int field nAudioInputChannels, read and written directly.
        /// </summary>
        [global::Android.Runtime.Register("nAudioInputChannels")]
        public int NAudioInputChannels
        {
            get {
                const string __id = "nAudioInputChannels.I";
                return _members.InstanceFields.GetInt32Value(__id, this);
            }
            set {
                const string __id = "nAudioInputChannels.I";
                _members.InstanceFields.SetValue(__id, this, value);
            }
        }

        /// <summary>
        /// The int[] field nAudioInputChannelsRange, separate from the count in
        /// NAudioInputChannels.
        /// </summary>
        [global::Android.Runtime.Register("nAudioInputChannelsRange")]
        public global::System.Collections.Generic.IList<int> NAudioInputChannelsRange
        {
            get {
                const string __id = "nAudioInputChannelsRange.[I";
                var __v = _members.InstanceFields.GetObjectValue(__id, this);
                return global::Android.Runtime.JavaArray<int>.FromJniHandle(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }

            set {
                const string __id = "nAudioInputChannelsRange.[I";
                var native_value = global::Android.Runtime.JavaArray<int>.ToLocalJniHandle(value);
                try {
                    JniObjectReference _arg = new JniObjectReference (native_value);
                    _members.InstanceFields.SetValue(__id, this, _arg);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// The int field nAudioOutputChannels, read and written directly.
        /// </summary>
        [global::Android.Runtime.Register("nAudioOutputChannels")]
        public int NAudioOutputChannels
        {
            get {
                const string __id = "nAudioOutputChannels.I";
                return _members.InstanceFields.GetInt32Value(__id, this);
            }
            set {
                const string __id = "nAudioOutputChannels.I";
                _members.InstanceFields.SetValue(__id, this, value);
            }
        }

        /// <summary>
        /// The int[] field nAudioOutputChannelsRange, following the same local-reference handling
        /// as the other int[] properties.
        /// </summary>
        [global::Android.Runtime.Register("nAudioOutputChannelsRange")]
        public global::System.Collections.Generic.IList<int> NAudioOutputChannelsRange
        {
            get {
                const string __id = "nAudioOutputChannelsRange.[I";
                var __v = _members.InstanceFields.GetObjectValue(__id, this);
                return global::Android.Runtime.JavaArray<int>.FromJniHandle(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }

            set {
                const string __id = "nAudioOutputChannelsRange.[I";
                var native_value = global::Android.Runtime.JavaArray<int>.ToLocalJniHandle(value);
                try {
                    JniObjectReference _arg = new JniObjectReference (native_value);
                    _members.InstanceFields.SetValue(__id, this, _arg);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// The int field nAudioType; the integer passes through as stored, with no mapping to or
        /// from a C# enum.
        /// </summary>
        [global::Android.Runtime.Register("nAudioType")]
        public int NAudioType
        {
            get {
                const string __id = "nAudioType.I";
                return _members.InstanceFields.GetInt32Value(__id, this);
            }
            set {
                const string __id = "nAudioType.I";
                _members.InstanceFields.SetValue(__id, this, value);
            }
        }

        /// <summary>
        /// The int field nCard, read and written directly.
        /// </summary>
        [global::Android.Runtime.Register("nCard")]
        public int NCard
        {
            get {
                const string __id = "nCard.I";
                return _members.InstanceFields.GetInt32Value(__id, this);
            }
            set {
                const string __id = "nCard.I";
                _members.InstanceFields.SetValue(__id, this, value);
            }
        }

        /// <summary>
        /// The int field nCascadeChannelBitrate, stored exactly as given with no range check.
        /// </summary>
        [global::Android.Runtime.Register("nCascadeChannelBitrate")]
        public int NCascadeChannelBitrate
        {
            get {
                const string __id = "nCascadeChannelBitrate.I";
                return _members.InstanceFields.GetInt32Value(__id, this);
            }
            set {
                const string __id = "nCascadeChannelBitrate.I";
                _members.InstanceFields.SetValue(__id, this, value);
            }
        }

        /// <summary>
        /// The int field nCascadeChannels, read and written directly.
        /// </summary>
        [global::Android.Runtime.Register("nCascadeChannels")]
        public int NCascadeChannels
        {
            get {
                const string __id = "nCascadeChannels.I";
                return _members.InstanceFields.GetInt32Value(__id, this);
            }
            set {
                const string __id = "nCascadeChannels.I";
                _members.InstanceFields.SetValue(__id, this, value);
            }
        }

        /// <summary>
        /// The int field nChipNum, read and written directly.
        /// </summary>
        [global::Android.Runtime.Register("nChipNum")]
        public int NChipNum
        {
            get {
                const string __id = "nChipNum.I";
                return _members.InstanceFields.GetInt32Value(__id, this);
            }
            set {
                const string __id = "nChipNum.I";
                _members.InstanceFields.SetValue(__id, this, value);
            }
        }

        /// <summary>
        /// The int[] field nCommChannelsRange. It has no separate count field of the same stem
        /// here, unlike most other ranges.
        /// </summary>
        [global::Android.Runtime.Register("nCommChannelsRange")]
        public global::System.Collections.Generic.IList<int> NCommChannelsRange
        {
            get {
                const string __id = "nCommChannelsRange.[I";
                var __v = _members.InstanceFields.GetObjectValue(__id, this);
                return global::Android.Runtime.JavaArray<int>.FromJniHandle(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }

            set {
                const string __id = "nCommChannelsRange.[I";
                var native_value = global::Android.Runtime.JavaArray<int>.ToLocalJniHandle(value);
                try {
                    JniObjectReference _arg = new JniObjectReference (native_value);
                    _members.InstanceFields.SetValue(__id, this, _arg);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// The int field nCommPorts, independent of the NCommChannelsRange array.
        /// </summary>
        [global::Android.Runtime.Register("nCommPorts")]
        public int NCommPorts
        {
            get {
                const string __id = "nCommPorts.I";
                return _members.InstanceFields.GetInt32Value(__id, this);
            }
            set {
                const string __id = "nCommPorts.I";
                _members.InstanceFields.SetValue(__id, this, value);
            }
        }

        /// <summary>
        /// The int field nFPGAVersionCount. It sits beside the byte[][] field szFPGAVersion, and
        /// this code does not tie the count to the number of inner arrays.
        /// </summary>
        [global::Android.Runtime.Register("nFPGAVersionCount")]
        public int NFPGAVersionCount
        {
            get {
                const string __id = "nFPGAVersionCount.I";
                return _members.InstanceFields.GetInt32Value(__id, this);
            }
            set {
                const string __id = "nFPGAVersionCount.I";
                _members.InstanceFields.SetValue(__id, this, value);
            }
        }

        /// <summary>
        /// The int field nHost, read and written directly.
        /// </summary>
        [global::Android.Runtime.Register("nHost")]
        public int NHost
        {
            get {
                const string __id = "nHost.I";
                return _members.InstanceFields.GetInt32Value(__id, this);
            }
            set {
                const string __id = "nHost.I";
                _members.InstanceFields.SetValue(__id, this, value);
            }
        }

        /// <summary>
        /// The int field nMCUVersionCount, a separate value from the outer length of SzMCUVersion;
        /// neither accessor updates the other.
        /// </summary>
        [global::Android.Runtime.Register("nMCUVersionCount")]
        public int NMCUVersionCount
        {
            get {
                const string __id = "nMCUVersionCount.I";
                return _members.InstanceFields.GetInt32Value(__id, this);
            }
            set {
                const string __id = "nMCUVersionCount.I";
                _members.InstanceFields.SetValue(__id, this, value);
            }
        }

        /// <summary>
        /// The int field nPort, read and written directly.
        /// </summary>
        [global::Android.Runtime.Register("nPort")]
        public int NPort
        {
            get {
                const string __id = "nPort.I";
                return _members.InstanceFields.GetInt32Value(__id, this);
            }
            set {
                const string __id = "nPort.I";
                _members.InstanceFields.SetValue(__id, this, value);
            }
        }

        /// <summary>
        /// The int field nTypeCount, read and written directly.
        /// </summary>
        [global::Android.Runtime.Register("nTypeCount")]
        public int NTypeCount
        {
            get {
                const string __id = "nTypeCount.I";
                return _members.InstanceFields.GetInt32Value(__id, this);
            }
            set {
                const string __id = "nTypeCount.I";
                _members.InstanceFields.SetValue(__id, this, value);
            }
        }

        /// <summary>
        /// The int field nVideoAnalyseChannels; its array partner is NVideoAnalyseChannelsRange.
        /// </summary>
        [global::Android.Runtime.Register("nVideoAnalyseChannels")]
        public int NVideoAnalyseChannels
        {
            get {
                const string __id = "nVideoAnalyseChannels.I";
                return _members.InstanceFields.GetInt32Value(__id, this);
            }
            set {
                const string __id = "nVideoAnalyseChannels.I";
                _members.InstanceFields.SetValue(__id, this, value);
            }
        }

        /// <summary>
        /// The int[] field nVideoAnalyseChannelsRange, marshaled like EmType.
        /// </summary>
        [global::Android.Runtime.Register("nVideoAnalyseChannelsRange")]
        public global::System.Collections.Generic.IList<int> NVideoAnalyseChannelsRange
        {
            get {
                const string __id = "nVideoAnalyseChannelsRange.[I";
                var __v = _members.InstanceFields.GetObjectValue(__id, this);
                return global::Android.Runtime.JavaArray<int>.FromJniHandle(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }

            set {
                const string __id = "nVideoAnalyseChannelsRange.[I";
                var native_value = global::Android.Runtime.JavaArray<int>.ToLocalJniHandle(value);
                try {
                    JniObjectReference _arg = new JniObjectReference (native_value);
                    _members.InstanceFields.SetValue(__id, this, _arg);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// The int field nVideoDecodeChannels, read and written directly.
        /// </summary>
        [global::Android.Runtime.Register("nVideoDecodeChannels")]
        public int NVideoDecodeChannels
        {
            get {
                const string __id = "nVideoDecodeChannels.I";
                return _members.InstanceFields.GetInt32Value(__id, this);
            }
            set {
                const string __id = "nVideoDecodeChannels.I";
                _members.InstanceFields.SetValue(__id, this, value);
            }
        }

        /// <summary>
        /// The int[] field nVideoDecodeChannelsRange, separate from the count in
        /// NVideoDecodeChannels.
        /// </summary>
        [global::Android.Runtime.Register("nVideoDecodeChannelsRange")]
        public global::System.Collections.Generic.IList<int> NVideoDecodeChannelsRange
        {
            get {
                const string __id = "nVideoDecodeChannelsRange.[I";
                var __v = _members.InstanceFields.GetObjectValue(__id, this);
                return global::Android.Runtime.JavaArray<int>.FromJniHandle(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }

            set {
                const string __id = "nVideoDecodeChannelsRange.[I";
                var native_value = global::Android.Runtime.JavaArray<int>.ToLocalJniHandle(value);
                try {
                    JniObjectReference _arg = new JniObjectReference (native_value);
                    _members.InstanceFields.SetValue(__id, this, _arg);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// The int field nVideoEncodeChannels, read and written directly.
        /// </summary>
        [global::Android.Runtime.Register("nVideoEncodeChannels")]
        public int NVideoEncodeChannels
        {
            get {
                const string __id = "nVideoEncodeChannels.I";
                return _members.InstanceFields.GetInt32Value(__id, this);
            }
            set {
                const string __id = "nVideoEncodeChannels.I";
                _members.InstanceFields.SetValue(__id, this, value);
            }
        }

        /// <summary>
        /// The int[] field nVideoEncodeChannelsRange; each set replaces the whole Java array.
        /// </summary>
        [global::Android.Runtime.Register("nVideoEncodeChannelsRange")]
        public global::System.Collections.Generic.IList<int> NVideoEncodeChannelsRange
        {
            get {
                const string __id = "nVideoEncodeChannelsRange.[I";
                var __v = _members.InstanceFields.GetObjectValue(__id, this);
                return global::Android.Runtime.JavaArray<int>.FromJniHandle(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }

            set {
                const string __id = "nVideoEncodeChannelsRange.[I";
                var native_value = global::Android.Runtime.JavaArray<int>.ToLocalJniHandle(value);
                try {
                    JniObjectReference _arg = new JniObjectReference (native_value);
                    _members.InstanceFields.SetValue(__id, this, _arg);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// The int field nVideoInputChannels, read and written directly.
        /// </summary>
        [global::Android.Runtime.Register("nVideoInputChannels")]
        public int NVideoInputChannels
        {
            get {
                const string __id = "nVideoInputChannels.I";
                return _members.InstanceFields.GetInt32Value(__id, this);
            }
            set {
                const string __id = "nVideoInputChannels.I";
                _members.InstanceFields.SetValue(__id, this, value);
            }
        }

        /// <summary>
        /// The int[] field nVideoInputChannelsRange, with the same take-ownership read and
        /// release-in-finally write as the other int[] properties.
        /// </summary>
        [global::Android.Runtime.Register("nVideoInputChannelsRange")]
        public global::System.Collections.Generic.IList<int> NVideoInputChannelsRange
        {
            get {
                const string __id = "nVideoInputChannelsRange.[I";
                var __v = _members.InstanceFields.GetObjectValue(__id, this);
                return global::Android.Runtime.JavaArray<int>.FromJniHandle(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }

            set {
                const string __id = "nVideoInputChannelsRange.[I";
                var native_value = global::Android.Runtime.JavaArray<int>.ToLocalJniHandle(value);
                try {
                    JniObjectReference _arg = new JniObjectReference (native_value);
                    _members.InstanceFields.SetValue(__id, this, _arg);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// The int field nVideoInputInterfaceTypeCount; EmVideoInputInterfaceType's array length is
        /// not checked against it.
        /// </summary>
        [global::Android.Runtime.Register("nVideoInputInterfaceTypeCount")]
        public int NVideoInputInterfaceTypeCount
        {
            get {
                const string __id = "nVideoInputInterfaceTypeCount.I";
                return _members.InstanceFields.GetInt32Value(__id, this);
            }
            set {
                const string __id = "nVideoInputInterfaceTypeCount.I";
                _members.InstanceFields.SetValue(__id, this, value);
            }
        }

        /// <summary>
        /// The int field nVideoOutputChannels, read and written directly.
        /// </summary>
        [global::Android.Runtime.Register("nVideoOutputChannels")]
        public int NVideoOutputChannels
        {
            get {
                const string __id = "nVideoOutputChannels.I";
                return _members.InstanceFields.GetInt32Value(__id, this);
            }
            set {
                const string __id = "nVideoOutputChannels.I";
                _members.InstanceFields.SetValue(__id, this, value);
            }
        }

        /// <summary>
        /// The int[] field nVideoOutputChannelsRange, separate from the count in
        /// NVideoOutputChannels.
        /// </summary>
        [global::Android.Runtime.Register("nVideoOutputChannelsRange")]
        public global::System.Collections.Generic.IList<int> NVideoOutputChannelsRange
        {
            get {
                const string __id = "nVideoOutputChannelsRange.[I";
                var __v = _members.InstanceFields.GetObjectValue(__id, this);
                return global::Android.Runtime.JavaArray<int>.FromJniHandle(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }

            set {
                const string __id = "nVideoOutputChannelsRange.[I";
                var native_value = global::Android.Runtime.JavaArray<int>.ToLocalJniHandle(value);
                try {
                    JniObjectReference _arg = new JniObjectReference (native_value);
                    _members.InstanceFields.SetValue(__id, this, _arg);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// The int field nVideoOutputInterfaceTypeCount; it is not updated when
        /// EmVideoOutputInterfaceType is assigned.
        /// </summary>
        [global::Android.Runtime.Register("nVideoOutputInterfaceTypeCount")]
        public int NVideoOutputInterfaceTypeCount
        {
            get {
                const string __id = "nVideoOutputInterfaceTypeCount.I";
                return _members.InstanceFields.GetInt32Value(__id, this);
            }
            set {
                const string __id = "nVideoOutputInterfaceTypeCount.I";
                _members.InstanceFields.SetValue(__id, this, value);
            }
        }

        /// <summary>
        /// An object field of the Java type NET_TIME, so it goes through the Java.Lang.Object peer
        /// machinery rather than JavaArray.
        /// </summary>
        [global::Android.Runtime.Register("stuBuildTime")]
        public global::Com.Company.NetSDK.NET_TIME StuBuildTime
        {
            get {
                // The L...; form of the descriptor names the field's Java class in full; a field
                // declared with any other class would not match.
                const string __id = "stuBuildTime.Lcom/company/NetSDK/NET_TIME;";
                var __v = _members.InstanceFields.GetObjectValue(__id, this);
                // GetObject returns the managed NET_TIME peer for the Java object in stuBuildTime
                // and takes ownership of the local reference through TransferLocalRef.
                return global::Java.Lang.Object.GetObject<global::Com.Company.NetSDK.NET_TIME>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }

            set {
                const string __id = "stuBuildTime.Lcom/company/NetSDK/NET_TIME;";
                // JNIEnv.ToLocalJniHandle takes a new local reference to the Java object behind
                // value. The field is then set to refer to that object, and this temporary
                // reference is dropped in finally.
                var native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
                try {
                    JniObjectReference _arg = new JniObjectReference (native_value);
                    _members.InstanceFields.SetValue(__id, this, _arg);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// The byte[] field szAddress, where [B is the descriptor. The bytes come back as an
        /// IList&lt;byte&gt; with no text decoding, so any conversion to a string is left to the
        /// caller.
        /// </summary>
        [global::Android.Runtime.Register("szAddress")]
        public global::System.Collections.Generic.IList<byte> SzAddress
        {
            get {
                const string __id = "szAddress.[B";
                var __v = _members.InstanceFields.GetObjectValue(__id, this);
                return global::Android.Runtime.JavaArray<byte>.FromJniHandle(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }

            set {
                const string __id = "szAddress.[B";
                // A Java byte[] is made from the list and stored whole; the list's length becomes
                // the new array's length, with nothing here padding or trimming it.
                var native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle(value);
                try {
                    JniObjectReference _arg = new JniObjectReference (native_value);
                    _members.InstanceFields.SetValue(__id, this, _arg);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// The byte[] field szBiosVersion, returned as raw bytes with no text decoding.
        /// </summary>
        [global::Android.Runtime.Register("szBiosVersion")]
        public global::System.Collections.Generic.IList<byte> SzBiosVersion
        {
            get {
                const string __id = "szBiosVersion.[B";
                var __v = _members.InstanceFields.GetObjectValue(__id, this);
                return global::Android.Runtime.JavaArray<byte>.FromJniHandle(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }

            set {
                const string __id = "szBiosVersion.[B";
                var native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle(value);
                try {
                    JniObjectReference _arg = new JniObjectReference (native_value);
                    _members.InstanceFields.SetValue(__id, this, _arg);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// The byte[] field szDefinition, marshaled like SzAddress.
        /// </summary>
        [global::Android.Runtime.Register("szDefinition")]
        public global::System.Collections.Generic.IList<byte> SzDefinition
        {
            get {
                const string __id = "szDefinition.[B";
                var __v = _members.InstanceFields.GetObjectValue(__id, this);
                return global::Android.Runtime.JavaArray<byte>.FromJniHandle(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }

            set {
                const string __id = "szDefinition.[B";
                var native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle(value);
                try {
                    JniObjectReference _arg = new JniObjectReference (native_value);
                    _members.InstanceFields.SetValue(__id, this, _arg);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// The descriptor [[B marks an array of byte arrays. JavaArray&lt;byte[]&gt; handles the
        /// outer array, so each inner byte[] crosses JNI as well.
        /// </summary>
        [global::Android.Runtime.Register("szFPGAVersion")]
        public global::System.Collections.Generic.IList<byte[]> SzFPGAVersion
        {
            get {
                const string __id = "szFPGAVersion.[[B";
                var __v = _members.InstanceFields.GetObjectValue(__id, this);
                return global::Android.Runtime.JavaArray<byte[]>.FromJniHandle(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }

            set {
                const string __id = "szFPGAVersion.[[B";
                // Both levels are converted: the outer Java array and each inner byte[] come from
                // value. Only the outer local reference is released here.
                var native_value = global::Android.Runtime.JavaArray<byte[]>.ToLocalJniHandle(value);
                try {
                    JniObjectReference _arg = new JniObjectReference (native_value);
                    _members.InstanceFields.SetValue(__id, this, _arg);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// The byte[] field szGateway, returned as raw bytes with no text decoding.
        /// </summary>
        [global::Android.Runtime.Register("szGateway")]
        public global::System.Collections.Generic.IList<byte> SzGateway
        {
            get {
                const string __id = "szGateway.[B";
                var __v = _members.InstanceFields.GetObjectValue(__id, this);
                return global::Android.Runtime.JavaArray<byte>.FromJniHandle(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }

            set {
                const string __id = "szGateway.[B";
                var native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle(value);
                try {
                    JniObjectReference _arg = new JniObjectReference (native_value);
                    _members.InstanceFields.SetValue(__id, this, _arg);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// The byte[] field szInterface, marshaled like SzAddress.
        /// </summary>
        [global::Android.Runtime.Register("szInterface")]
        public global::System.Collections.Generic.IList<byte> SzInterface
        {
            get {
                const string __id = "szInterface.[B";
                var __v = _members.InstanceFields.GetObjectValue(__id, this);
                return global::Android.Runtime.JavaArray<byte>.FromJniHandle(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }

            set {
                const string __id = "szInterface.[B";
                var native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle(value);
                try {
                    JniObjectReference _arg = new JniObjectReference (native_value);
                    _members.InstanceFields.SetValue(__id, this, _arg);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// The byte[] field szMac, returned and stored as raw bytes.
        /// </summary>
        [global::Android.Runtime.Register("szMac")]
        public global::System.Collections.Generic.IList<byte> SzMac
        {
            get {
                const string __id = "szMac.[B";
                var __v = _members.InstanceFields.GetObjectValue(__id, this);
                return global::Android.Runtime.JavaArray<byte>.FromJniHandle(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }

            set {
                const string __id = "szMac.[B";
                var native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle(value);
                try {
                    JniObjectReference _arg = new JniObjectReference (native_value);
                    _members.InstanceFields.SetValue(__id, this, _arg);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// The byte[] field szMask, marshaled like SzAddress.
        /// </summary>
        [global::Android.Runtime.Register("szMask")]
        public global::System.Collections.Generic.IList<byte> SzMask
        {
            get {
                const string __id = "szMask.[B";
                var __v = _members.InstanceFields.GetObjectValue(__id, this);
                return global::Android.Runtime.JavaArray<byte>.FromJniHandle(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }

            set {
                const string __id = "szMask.[B";
                var native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle(value);
                try {
                    JniObjectReference _arg = new JniObjectReference (native_value);
                    _members.InstanceFields.SetValue(__id, this, _arg);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// The byte[][] field szMCUVersion, handled like SzFPGAVersion, with its count kept
        /// separately in NMCUVersionCount.
        /// </summary>
        [global::Android.Runtime.Register("szMCUVersion")]
        public global::System.Collections.Generic.IList<byte[]> SzMCUVersion
        {
            get {
                const string __id = "szMCUVersion.[[B";
                var __v = _members.InstanceFields.GetObjectValue(__id, this);
                return global::Android.Runtime.JavaArray<byte[]>.FromJniHandle(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }

            set {
                const string __id = "szMCUVersion.[[B";
                var native_value = global::Android.Runtime.JavaArray<byte[]>.ToLocalJniHandle(value);
                try {
                    JniObjectReference _arg = new JniObjectReference (native_value);
                    _members.InstanceFields.SetValue(__id, this, _arg);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// The byte[] field szMode, returned as raw bytes with no text decoding.
        /// </summary>
        [global::Android.Runtime.Register("szMode")]
        public global::System.Collections.Generic.IList<byte> SzMode
        {
            get {
                const string __id = "szMode.[B";
                var __v = _members.InstanceFields.GetObjectValue(__id, this);
                return global::Android.Runtime.JavaArray<byte>.FromJniHandle(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }

            set {
                const string __id = "szMode.[B";
                var native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle(value);
                try {
                    JniObjectReference _arg = new JniObjectReference (native_value);
                    _members.InstanceFields.SetValue(__id, this, _arg);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// The byte[] field szStatus, marshaled like SzAddress.
        /// </summary>
        [global::Android.Runtime.Register("szStatus")]
        public global::System.Collections.Generic.IList<byte> SzStatus
        {
            get {
                const string __id = "szStatus.[B";
                var __v = _members.InstanceFields.GetObjectValue(__id, this);
                return global::Android.Runtime.JavaArray<byte>.FromJniHandle(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }

            set {
                const string __id = "szStatus.[B";
                var native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle(value);
                try {
                    JniObjectReference _arg = new JniObjectReference (native_value);
                    _members.InstanceFields.SetValue(__id, this, _arg);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// The byte[] field szVersion; a whole new Java array replaces the field on each
        /// assignment.
        /// </summary>
        [global::Android.Runtime.Register("szVersion")]
        public global::System.Collections.Generic.IList<byte> SzVersion
        {
            get {
                const string __id = "szVersion.[B";
                var __v = _members.InstanceFields.GetObjectValue(__id, this);
                return global::Android.Runtime.JavaArray<byte>.FromJniHandle(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }

            set {
                const string __id = "szVersion.[B";
                var native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle(value);
                try {
                    JniObjectReference _arg = new JniObjectReference (native_value);
                    _members.InstanceFields.SetValue(__id, this, _arg);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Handle of the Java class object held by the peer-member table; ThresholdClass hands it
        /// to the Java.Lang.Object base.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Gives the base class the same static table that every accessor here uses, so base
        /// operations resolve members against this Java class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Returns class_ref, identifying this binding's Java class to the Java.Lang.Object base.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// The managed type stored in the peer-member table, paired with ThresholdClass as the
        /// base's reference point for this binding.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists. The transfer argument decides whether the new
        /// peer takes over the given reference or leaves it with the caller; no Java constructor
        /// runs here.
        /// </summary>
        protected NET_MATRIX_CARDS_INFO (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe NET_MATRIX_CARDS_INFO () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The signature ()V selects the Java constructor that takes no parameters.
            const string __id = "()V";

            // A non-zero handle means a Java object already backs this peer, so a second object
            // must not be created.
            if (base.Handle != IntPtr.Zero)
                return;

            // StartCreateInstance allocates the Java object using the runtime type from GetType,
            // so a managed subclass is created as its own type rather than as this one.
            var __r = _members.InstanceMethods.StartCreateInstance (__id, base.GetType (), null);
            // The handle has to be set before FinishCreateInstance runs the constructor on it.
            // TransferLocalRef lets SetHandle take over the local reference returned by the
            // allocation.
            base.SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            // Runs the Java no-argument constructor on the allocated object; the null argument
            // list matches the empty ()V signature.
            _members.InstanceMethods.FinishCreateInstance (__id, this, null);
        }

        /// <summary>
        /// Built once for the type and shared by all instances. The string is the JNI class name,
        /// and a mismatch with the Java class would make every field and constructor lookup here
        /// fail.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/company/NetSDK/NET_MATRIX_CARDS_INFO", typeof (NET_MATRIX_CARDS_INFO));
    }
}
