/*
 * Exposes a group of static Java methods of the bound INetSDK class to C# through JNI, with one
 * wrapper per Java method. Each wrapper fills a stack-allocated JniArgumentValue block in the
 * order of the JNI descriptor in its Register attribute and passes each null object argument as
 * IntPtr.Zero. It then dispatches through _members.StaticMethods, choosing the Invoke variant from
 * the descriptor's return letter. Managed strings and arrays are first copied into new Java
 * objects, and arrays are copied back afterwards so that writes made on the Java side reach the
 * caller. Object arguments are kept reachable with GC.KeepAlive until the Java call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Company.NetSDK
{
    public partial class INetSDK : Java.Lang.Object
    {
        /// <summary>
        /// The descriptor reads as long, two object references and int, returning boolean. The
        /// parameters p0 to p3 follow exactly that order, so reordering either side breaks the JNI
        /// call.
        /// </summary>
        [Register("PTZStopTour", "(JLcom/company/NetSDK/NET_IN_PTZ_STOP_TOUR;Lcom/company/NetSDK/NET_OUT_PTZ_STOP_TOUR;I)Z", "")]
        public static unsafe bool PTZStopTour(System.Int64 p0, Com.Company.NetSDK.NET_IN_PTZ_STOP_TOUR p1, Com.Company.NetSDK.NET_OUT_PTZ_STOP_TOUR p2, System.Int32 p3)
        {
            // The try/finally makes the KeepAlive calls run even when the Java call throws.
            try
            {
                // stackalloc keeps the argument block on the stack, which is why the method is
                // marked unsafe. Its length must equal the number of parameters in the descriptor,
                // here four.
                JniArgumentValue* args = stackalloc JniArgumentValue[4];
                args[0] = new JniArgumentValue(p0);
                // A null managed argument becomes a null Java reference rather than failing here,
                // so how null is handled is decided by the Java method.
                args[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : p1.Handle);
                args[2] = new JniArgumentValue(p2 == null ? IntPtr.Zero : p2.Handle);
                args[3] = new JniArgumentValue(p3);
                // The key is the method name, a dot and the same descriptor as in the Register
                // attribute. The two strings must stay identical for the lookup to resolve the
                // Java method.
                return _members.StaticMethods.InvokeBooleanMethod("PTZStopTour.(JLcom/company/NetSDK/NET_IN_PTZ_STOP_TOUR;Lcom/company/NetSDK/NET_OUT_PTZ_STOP_TOUR;I)Z", args);
            }
            finally
            {
                // Once .Handle has been read, nothing else references p1. Without KeepAlive it
                // could be collected, and its Java reference released, while the Java call is
                // still using it.
                GC.KeepAlive(p1);
                GC.KeepAlive(p2);
            }
        }

        /// <summary>
        /// This has the same shape as PTZStopTour: a long, an input object, an output object and an
        /// int go in, and a Java boolean comes back.
        /// </summary>
        [Register("PaasDownsidePassthrough", "(JLcom/company/NetSDK/NET_IN_PAAS_DOWNSIDE_PASSTHROUGH;Lcom/company/NetSDK/NET_OUT_PAAS_DOWNSIDE_PASSTHROUGH;I)Z", "")]
        public static unsafe bool PaasDownsidePassthrough(System.Int64 p0, Com.Company.NetSDK.NET_IN_PAAS_DOWNSIDE_PASSTHROUGH p1, Com.Company.NetSDK.NET_OUT_PAAS_DOWNSIDE_PASSTHROUGH p2, System.Int32 p3)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[4];
                args[0] = new JniArgumentValue(p0);
                args[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : p1.Handle);
                args[2] = new JniArgumentValue(p2 == null ? IntPtr.Zero : p2.Handle);
                args[3] = new JniArgumentValue(p3);
                // The Java boolean result is returned directly as a C# bool, with no further
                // translation.
                return _members.StaticMethods.InvokeBooleanMethod("PaasDownsidePassthrough.(JLcom/company/NetSDK/NET_IN_PAAS_DOWNSIDE_PASSTHROUGH;Lcom/company/NetSDK/NET_OUT_PAAS_DOWNSIDE_PASSTHROUGH;I)Z", args);
            }
            finally
            {
                GC.KeepAlive(p1);
                GC.KeepAlive(p2);
            }
        }

        /// <summary>
        /// This mirrors PaasDownsidePassthrough, differing only in the input and output types and
        /// in the method key.
        /// </summary>
        [Register("PaasUpsidePassthrough", "(JLcom/company/NetSDK/NET_IN_PAAS_UPSIDE_PASSTHROUGH;Lcom/company/NetSDK/NET_OUT_PAAS_UPSIDE_PASSTHROUGH;I)Z", "")]
        public static unsafe bool PaasUpsidePassthrough(System.Int64 p0, Com.Company.NetSDK.NET_IN_PAAS_UPSIDE_PASSTHROUGH p1, Com.Company.NetSDK.NET_OUT_PAAS_UPSIDE_PASSTHROUGH p2, System.Int32 p3)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[4];
                args[0] = new JniArgumentValue(p0);
                args[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : p1.Handle);
                args[2] = new JniArgumentValue(p2 == null ? IntPtr.Zero : p2.Handle);
                args[3] = new JniArgumentValue(p3);
                return _members.StaticMethods.InvokeBooleanMethod("PaasUpsidePassthrough.(JLcom/company/NetSDK/NET_IN_PAAS_UPSIDE_PASSTHROUGH;Lcom/company/NetSDK/NET_OUT_PAAS_UPSIDE_PASSTHROUGH;I)Z", args);
            }
            finally
            {
                GC.KeepAlive(p1);
                GC.KeepAlive(p2);
            }
        }

        /// <summary>
        /// The descriptor (Ljava/lang/String;Ljava/lang/Object;[CI)Z takes a string, any object, a
        /// char array and an int, and returns boolean.
        /// </summary>
        [Register("PacketData", "(Ljava/lang/String;Ljava/lang/Object;[CI)Z", "")]
        public static unsafe bool PacketData(string p0, Java.Lang.Object p1, char[] p2, System.Int32 p3)
        {
            // A managed string has no Java handle, so a new Java string is created from p0. Its
            // local reference is freed in the finally block.
            IntPtr nativeString = JNIEnv.NewString(p0);
            // The chars of p2 are copied into a new Java char[]. The Java method works on that
            // copy, not on p2 itself.
            IntPtr nativeArray = JNIEnv.NewArray(p2);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[4];
                // The string handle goes first and the array handle third, matching the String and
                // [C positions in the descriptor.
                args[0] = new JniArgumentValue(nativeString);
                args[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : p1.Handle);
                args[2] = new JniArgumentValue(nativeArray);
                args[3] = new JniArgumentValue(p3);
                return _members.StaticMethods.InvokeBooleanMethod("PacketData.(Ljava/lang/String;Ljava/lang/Object;[CI)Z", args);
            }
            finally
            {
                // Each JNI local reference created above is deleted explicitly, because a native
                // frame holds only a limited number of local references.
                JNIEnv.DeleteLocalRef(nativeString);
                // Copy-back and deletion of the array reference happen only when p2 is non-null.
                // CopyArray must run before DeleteLocalRef, because the Java array has to be
                // referenced to be read.
                if (p2 != null)
                {
                    // Whatever the Java method wrote into its char[] is copied element by element
                    // back into p2, so p2 acts as an in/out buffer. For example, a 16-char p2
                    // returns holding the 16 chars the Java side left there.
                    JNIEnv.CopyArray(nativeArray, p2);
                    JNIEnv.DeleteLocalRef(nativeArray);
                }
                // p1 was passed only by its raw handle, so it is kept reachable until this point.
                GC.KeepAlive(p1);
                GC.KeepAlive(p2);
            }
        }

        /// <summary>
        /// The descriptor (Ljava/lang/String;[CLjava/lang/Object;Ljava/lang/Object;)Z takes a
        /// string, a char array and two objects, and returns boolean.
        /// </summary>
        [Register("ParseData", "(Ljava/lang/String;[CLjava/lang/Object;Ljava/lang/Object;)Z", "")]
        public static unsafe bool ParseData(string p0, char[] p1, Java.Lang.Object p2, Java.Lang.Object p3)
        {
            IntPtr nativeString = JNIEnv.NewString(p0);
            // The marshalling is the same as in PacketData, except that the char array is the
            // second parameter here.
            IntPtr nativeArray = JNIEnv.NewArray(p1);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[4];
                args[0] = new JniArgumentValue(nativeString);
                // The array handle sits in slot 1 here, unlike PacketData where it is in slot 2;
                // each slot follows this method's own descriptor.
                args[1] = new JniArgumentValue(nativeArray);
                args[2] = new JniArgumentValue(p2 == null ? IntPtr.Zero : p2.Handle);
                args[3] = new JniArgumentValue(p3 == null ? IntPtr.Zero : p3.Handle);
                return _members.StaticMethods.InvokeBooleanMethod("ParseData.(Ljava/lang/String;[CLjava/lang/Object;Ljava/lang/Object;)Z", args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeString);
                // After the call the Java char[] is read back into p1, then its local reference is
                // released.
                if (p1 != null)
                {
                    JNIEnv.CopyArray(nativeArray, p1);
                    JNIEnv.DeleteLocalRef(nativeArray);
                }
                GC.KeepAlive(p1);
                // The two object arguments are kept alive for the same reason as in the wrappers
                // above: only their handles went to Java.
                GC.KeepAlive(p2);
                GC.KeepAlive(p3);
            }
        }

        /// <summary>
        /// The descriptor (JZ)Z means a long and a boolean in and a boolean out. With only
        /// primitive arguments there are no handles to protect, so there is no try/finally.
        /// </summary>
        [Register("PauseBurn", "(JZ)Z", "")]
        public static unsafe bool PauseBurn(System.Int64 p0, System.Boolean p1)
        {
            // There are two slots, one per descriptor parameter: J for p0 and Z for p1.
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(p0);
            args[1] = new JniArgumentValue(p1);
            return _members.StaticMethods.InvokeBooleanMethod("PauseBurn.(JZ)Z", args);
        }

        /// <summary>
        /// This has the same (JZ)Z shape as PauseBurn; only the Java method name differs.
        /// </summary>
        [Register("PauseDownload", "(JZ)Z", "")]
        public static unsafe bool PauseDownload(System.Int64 p0, System.Boolean p1)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(p0);
            args[1] = new JniArgumentValue(p1);
            return _members.StaticMethods.InvokeBooleanMethod("PauseDownload.(JZ)Z", args);
        }

        /// <summary>
        /// This is another (JZ)Z wrapper. Primitives are passed by value, so nothing needs cleanup.
        /// </summary>
        [Register("PauseLoadPic", "(JZ)Z", "")]
        public static unsafe bool PauseLoadPic(System.Int64 p0, System.Boolean p1)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(p0);
            args[1] = new JniArgumentValue(p1);
            return _members.StaticMethods.InvokeBooleanMethod("PauseLoadPic.(JZ)Z", args);
        }

        /// <summary>
        /// This is the same (JZ)Z pattern, keyed to the PausePlayBack Java method.
        /// </summary>
        [Register("PausePlayBack", "(JZ)Z", "")]
        public static unsafe bool PausePlayBack(System.Int64 p0, System.Boolean p1)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(p0);
            args[1] = new JniArgumentValue(p1);
            return _members.StaticMethods.InvokeBooleanMethod("PausePlayBack.(JZ)Z", args);
        }

        /// <summary>
        /// The return letter is J, so the call goes through InvokeInt64Method and yields an Int64
        /// instead of a bool.
        /// </summary>
        [Register("PlayBackByDataType", "(JLcom/company/NetSDK/NET_IN_PLAYBACK_BY_DATA_TYPE;Lcom/company/NetSDK/NET_OUT_PLAYBACK_BY_DATA_TYPE;I)J", "")]
        public static unsafe System.Int64 PlayBackByDataType(System.Int64 p0, Com.Company.NetSDK.NET_IN_PLAYBACK_BY_DATA_TYPE p1, Com.Company.NetSDK.NET_OUT_PLAYBACK_BY_DATA_TYPE p2, System.Int32 p3)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[4];
                args[0] = new JniArgumentValue(p0);
                args[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : p1.Handle);
                args[2] = new JniArgumentValue(p2 == null ? IntPtr.Zero : p2.Handle);
                args[3] = new JniArgumentValue(p3);
                // The Java long result is handed back unchanged.
                return _members.StaticMethods.InvokeInt64Method("PlayBackByDataType.(JLcom/company/NetSDK/NET_IN_PLAYBACK_BY_DATA_TYPE;Lcom/company/NetSDK/NET_OUT_PLAYBACK_BY_DATA_TYPE;I)J", args);
            }
            finally
            {
                GC.KeepAlive(p1);
                GC.KeepAlive(p2);
            }
        }

        /// <summary>
        /// The third parameter is a callback interface, while the descriptor names the Java class
        /// CB_fDownLoadPosCallBack. The return type is a long.
        /// </summary>
        [Register("PlayBackByRecordFile", "(JLcom/company/NetSDK/NET_RECORDFILE_INFO;Lcom/company/NetSDK/CB_fDownLoadPosCallBack;)J", "")]
        public static unsafe System.Int64 PlayBackByRecordFile(System.Int64 p0, Com.Company.NetSDK.NET_RECORDFILE_INFO p1, Com.Company.NetSDK.ICB_fDownLoadPosCallBack p2)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(p0);
                args[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : p1.Handle);
                // The interface exposes no Handle, so it is cast to Java.Lang.Object. An
                // implementation that does not derive from Java.Lang.Object makes this cast throw
                // InvalidCastException before any Java call is made.
                args[2] = new JniArgumentValue(p2 == null ? IntPtr.Zero : ((Java.Lang.Object)p2).Handle);
                return _members.StaticMethods.InvokeInt64Method("PlayBackByRecordFile.(JLcom/company/NetSDK/NET_RECORDFILE_INFO;Lcom/company/NetSDK/CB_fDownLoadPosCallBack;)J", args);
            }
            finally
            {
                GC.KeepAlive(p1);
                // KeepAlive guarantees that the callback object stays reachable only until this
                // method returns.
                GC.KeepAlive(p2);
            }
        }

        /// <summary>
        /// This extends PlayBackByRecordFile with a fourth argument, a CB_fDataCallBack
        /// implementation, marshalled by the same cast to Java.Lang.Object.
        /// </summary>
        [Register("PlayBackByRecordFileEx", "(JLcom/company/NetSDK/NET_RECORDFILE_INFO;Lcom/company/NetSDK/CB_fDownLoadPosCallBack;Lcom/company/NetSDK/CB_fDataCallBack;)J", "")]
        public static unsafe System.Int64 PlayBackByRecordFileEx(System.Int64 p0, Com.Company.NetSDK.NET_RECORDFILE_INFO p1, Com.Company.NetSDK.ICB_fDownLoadPosCallBack p2, Com.Company.NetSDK.ICB_fDataCallBack p3)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[4];
                args[0] = new JniArgumentValue(p0);
                args[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : p1.Handle);
                args[2] = new JniArgumentValue(p2 == null ? IntPtr.Zero : ((Java.Lang.Object)p2).Handle);
                // Both callback arguments go through the same interface-to-Java.Lang.Object cast;
                // a null callback is sent as a null reference.
                args[3] = new JniArgumentValue(p3 == null ? IntPtr.Zero : ((Java.Lang.Object)p3).Handle);
                return _members.StaticMethods.InvokeInt64Method("PlayBackByRecordFileEx.(JLcom/company/NetSDK/NET_RECORDFILE_INFO;Lcom/company/NetSDK/CB_fDownLoadPosCallBack;Lcom/company/NetSDK/CB_fDataCallBack;)J", args);
            }
            finally
            {
                GC.KeepAlive(p1);
                GC.KeepAlive(p2);
                GC.KeepAlive(p3);
            }
        }

        /// <summary>
        /// The descriptor takes a long, a synopsis file info object, two callbacks and a plain
        /// java/lang/Object, and returns long.
        /// </summary>
        [Register("PlayBackBySynopsisFile", "(JLcom/company/NetSDK/NET_SYNOPSISFILE_INFO;Lcom/company/NetSDK/CB_fDownLoadPosCallBack;Lcom/company/NetSDK/CB_fDataCallBack;Ljava/lang/Object;)J", "")]
        public static unsafe System.Int64 PlayBackBySynopsisFile(System.Int64 p0, Com.Company.NetSDK.NET_SYNOPSISFILE_INFO p1, Com.Company.NetSDK.ICB_fDownLoadPosCallBack p2, Com.Company.NetSDK.ICB_fDataCallBack p3, Java.Lang.Object p4)
        {
            try
            {
                // There are five slots, matching the five descriptor parameters.
                JniArgumentValue* args = stackalloc JniArgumentValue[5];
                args[0] = new JniArgumentValue(p0);
                args[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : p1.Handle);
                args[2] = new JniArgumentValue(p2 == null ? IntPtr.Zero : ((Java.Lang.Object)p2).Handle);
                args[3] = new JniArgumentValue(p3 == null ? IntPtr.Zero : ((Java.Lang.Object)p3).Handle);
                // p4 is already typed as Java.Lang.Object, so its Handle is read directly without
                // a cast.
                args[4] = new JniArgumentValue(p4 == null ? IntPtr.Zero : p4.Handle);
                return _members.StaticMethods.InvokeInt64Method("PlayBackBySynopsisFile.(JLcom/company/NetSDK/NET_SYNOPSISFILE_INFO;Lcom/company/NetSDK/CB_fDownLoadPosCallBack;Lcom/company/NetSDK/CB_fDataCallBack;Ljava/lang/Object;)J", args);
            }
            finally
            {
                GC.KeepAlive(p1);
                GC.KeepAlive(p2);
                GC.KeepAlive(p3);
                GC.KeepAlive(p4);
            }
        }

        /// <summary>
        /// The second descriptor letter is I, so p1 is an Int32 passed by value, followed by two
        /// NET_TIME objects and a position callback.
        /// </summary>
        [Register("PlayBackByTime", "(JILcom/company/NetSDK/NET_TIME;Lcom/company/NetSDK/NET_TIME;Lcom/company/NetSDK/CB_fDownLoadPosCallBack;)J", "")]
        public static unsafe System.Int64 PlayBackByTime(System.Int64 p0, System.Int32 p1, Com.Company.NetSDK.NET_TIME p2, Com.Company.NetSDK.NET_TIME p3, Com.Company.NetSDK.ICB_fDownLoadPosCallBack p4)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[5];
                args[0] = new JniArgumentValue(p0);
                // Slot 1 carries the int directly. Only the later arguments are object handles.
                args[1] = new JniArgumentValue(p1);
                args[2] = new JniArgumentValue(p2 == null ? IntPtr.Zero : p2.Handle);
                args[3] = new JniArgumentValue(p3 == null ? IntPtr.Zero : p3.Handle);
                args[4] = new JniArgumentValue(p4 == null ? IntPtr.Zero : ((Java.Lang.Object)p4).Handle);
                return _members.StaticMethods.InvokeInt64Method("PlayBackByTime.(JILcom/company/NetSDK/NET_TIME;Lcom/company/NetSDK/NET_TIME;Lcom/company/NetSDK/CB_fDownLoadPosCallBack;)J", args);
            }
            finally
            {
                // KeepAlive starts at p2 because p0 and p1 are primitives.
                GC.KeepAlive(p2);
                GC.KeepAlive(p3);
                GC.KeepAlive(p4);
            }
        }

        /// <summary>
        /// This adds a CB_fDataCallBack as a sixth argument to the PlayBackByTime shape, so six
        /// slots are used.
        /// </summary>
        [Register("PlayBackByTimeEx", "(JILcom/company/NetSDK/NET_TIME;Lcom/company/NetSDK/NET_TIME;Lcom/company/NetSDK/CB_fDownLoadPosCallBack;Lcom/company/NetSDK/CB_fDataCallBack;)J", "")]
        public static unsafe System.Int64 PlayBackByTimeEx(System.Int64 p0, System.Int32 p1, Com.Company.NetSDK.NET_TIME p2, Com.Company.NetSDK.NET_TIME p3, Com.Company.NetSDK.ICB_fDownLoadPosCallBack p4, Com.Company.NetSDK.ICB_fDataCallBack p5)
        {
            try
            {
                // The six slots line up with the descriptor: J, I, two NET_TIME objects, then two
                // callbacks.
                JniArgumentValue* args = stackalloc JniArgumentValue[6];
                args[0] = new JniArgumentValue(p0);
                args[1] = new JniArgumentValue(p1);
                args[2] = new JniArgumentValue(p2 == null ? IntPtr.Zero : p2.Handle);
                args[3] = new JniArgumentValue(p3 == null ? IntPtr.Zero : p3.Handle);
                args[4] = new JniArgumentValue(p4 == null ? IntPtr.Zero : ((Java.Lang.Object)p4).Handle);
                args[5] = new JniArgumentValue(p5 == null ? IntPtr.Zero : ((Java.Lang.Object)p5).Handle);
                return _members.StaticMethods.InvokeInt64Method("PlayBackByTimeEx.(JILcom/company/NetSDK/NET_TIME;Lcom/company/NetSDK/NET_TIME;Lcom/company/NetSDK/CB_fDownLoadPosCallBack;Lcom/company/NetSDK/CB_fDataCallBack;)J", args);
            }
            finally
            {
                GC.KeepAlive(p2);
                GC.KeepAlive(p3);
                GC.KeepAlive(p4);
                GC.KeepAlive(p5);
            }
        }

        /// <summary>
        /// This takes a long, an int, an input object and an output object, with no callbacks, and
        /// returns a long.
        /// </summary>
        [Register("PlayBackByTimeEx2", "(JILcom/company/NetSDK/NET_IN_PLAY_BACK_BY_TIME_INFO;Lcom/company/NetSDK/NET_OUT_PLAY_BACK_BY_TIME_INFO;)J", "")]
        public static unsafe System.Int64 PlayBackByTimeEx2(System.Int64 p0, System.Int32 p1, Com.Company.NetSDK.NET_IN_PLAY_BACK_BY_TIME_INFO p2, Com.Company.NetSDK.NET_OUT_PLAY_BACK_BY_TIME_INFO p3)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[4];
                args[0] = new JniArgumentValue(p0);
                args[1] = new JniArgumentValue(p1);
                args[2] = new JniArgumentValue(p2 == null ? IntPtr.Zero : p2.Handle);
                args[3] = new JniArgumentValue(p3 == null ? IntPtr.Zero : p3.Handle);
                // The Java long result is returned unchanged through InvokeInt64Method.
                return _members.StaticMethods.InvokeInt64Method("PlayBackByTimeEx2.(JILcom/company/NetSDK/NET_IN_PLAY_BACK_BY_TIME_INFO;Lcom/company/NetSDK/NET_OUT_PLAY_BACK_BY_TIME_INFO;)J", args);
            }
            finally
            {
                GC.KeepAlive(p2);
                GC.KeepAlive(p3);
            }
        }

        /// <summary>
        /// This is a (JZ)Z wrapper: a long and a boolean in, a boolean out. It has no object
        /// arguments and so no finally block.
        /// </summary>
        [Register("PlayBackControlDirection", "(JZ)Z", "")]
        public static unsafe bool PlayBackControlDirection(System.Int64 p0, System.Boolean p1)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(p0);
            args[1] = new JniArgumentValue(p1);
            return _members.StaticMethods.InvokeBooleanMethod("PlayBackControlDirection.(JZ)Z", args);
        }

        [Register("PostLoginTask", "(Lcom/company/NetSDK/NET_IN_POST_LOGIN_TASK;Lcom/company/NetSDK/NET_OUT_POST_LOGIN_TASK;)I", "")]
        public static unsafe System.Int32 PostLoginTask(Com.Company.NetSDK.NET_IN_POST_LOGIN_TASK p0, Com.Company.NetSDK.NET_OUT_POST_LOGIN_TASK p1)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                // p0 is an object in this method, so both slots come from handles and both
                // arguments are kept alive in finally.
                args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                args[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : p1.Handle);
                return _members.StaticMethods.InvokeInt32Method("PostLoginTask.(Lcom/company/NetSDK/NET_IN_POST_LOGIN_TASK;Lcom/company/NetSDK/NET_OUT_POST_LOGIN_TASK;)I", args);
            }
            finally
            {
                GC.KeepAlive(p0);
                GC.KeepAlive(p1);
            }
        }

        /// <summary>
        /// This has the same in/out pattern as PTZStopTour, but with SDK_IN_WM_POWER_CTRL and
        /// SDK_OUT_WM_POWER_CTRL types.
        /// </summary>
        [Register("PowerControl", "(JLcom/company/NetSDK/SDK_IN_WM_POWER_CTRL;Lcom/company/NetSDK/SDK_OUT_WM_POWER_CTRL;I)Z", "")]
        public static unsafe bool PowerControl(System.Int64 p0, Com.Company.NetSDK.SDK_IN_WM_POWER_CTRL p1, Com.Company.NetSDK.SDK_OUT_WM_POWER_CTRL p2, System.Int32 p3)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[4];
                args[0] = new JniArgumentValue(p0);
                args[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : p1.Handle);
                args[2] = new JniArgumentValue(p2 == null ? IntPtr.Zero : p2.Handle);
                args[3] = new JniArgumentValue(p3);
                return _members.StaticMethods.InvokeBooleanMethod("PowerControl.(JLcom/company/NetSDK/SDK_IN_WM_POWER_CTRL;Lcom/company/NetSDK/SDK_OUT_WM_POWER_CTRL;I)Z", args);
            }
            finally
            {
                GC.KeepAlive(p1);
                GC.KeepAlive(p2);
            }
        }

        /// <summary>
        /// The descriptor (J[BLjava/lang/Integer;I)Z takes a long, a byte array, a boxed Java
        /// Integer and an int, and returns boolean.
        /// </summary>
        [Register("QueryChannelName", "(J[BLjava/lang/Integer;I)Z", "")]
        public static unsafe bool QueryChannelName(System.Int64 p0, System.Byte[] p1, Java.Lang.Integer p2, System.Int32 p3)
        {
            // Only the byte array needs copying. p2 is already a Java.Lang.Integer peer and is
            // passed by its handle.
            IntPtr nativeArray = JNIEnv.NewArray(p1);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[4];
                args[0] = new JniArgumentValue(p0);
                args[1] = new JniArgumentValue(nativeArray);
                args[2] = new JniArgumentValue(p2 == null ? IntPtr.Zero : p2.Handle);
                args[3] = new JniArgumentValue(p3);
                return _members.StaticMethods.InvokeBooleanMethod("QueryChannelName.(J[BLjava/lang/Integer;I)Z", args);
            }
            finally
            {
                // If p1 was supplied, the bytes the Java method left in its byte[] are copied back
                // into p1 before the local reference is deleted.
                if (p1 != null)
                {
                    JNIEnv.CopyArray(nativeArray, p1);
                    JNIEnv.DeleteLocalRef(nativeArray);
                }
                GC.KeepAlive(p1);
                GC.KeepAlive(p2);
            }
        }

        /// <summary>
        /// An int precedes the DEV_DECCHANNEL_STATE object, so only p2 needs KeepAlive.
        /// </summary>
        [Register("QueryDecChannelFlux", "(JILcom/company/NetSDK/DEV_DECCHANNEL_STATE;I)Z", "")]
        public static unsafe bool QueryDecChannelFlux(System.Int64 p0, System.Int32 p1, Com.Company.NetSDK.DEV_DECCHANNEL_STATE p2, System.Int32 p3)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[4];
                args[0] = new JniArgumentValue(p0);
                args[1] = new JniArgumentValue(p1);
                args[2] = new JniArgumentValue(p2 == null ? IntPtr.Zero : p2.Handle);
                args[3] = new JniArgumentValue(p3);
                // The boolean result comes straight from the Java method.
                return _members.StaticMethods.InvokeBooleanMethod("QueryDecChannelFlux.(JILcom/company/NetSDK/DEV_DECCHANNEL_STATE;I)Z", args);
            }
            finally
            {
                GC.KeepAlive(p2);
            }
        }

        /// <summary>
        /// This has the same layout as QueryDecChannelFlux, with a DEV_ENCODER_INFO object in slot
        /// 2.
        /// </summary>
        [Register("QueryDecEncoderInfo", "(JILcom/company/NetSDK/DEV_ENCODER_INFO;I)Z", "")]
        public static unsafe bool QueryDecEncoderInfo(System.Int64 p0, System.Int32 p1, Com.Company.NetSDK.DEV_ENCODER_INFO p2, System.Int32 p3)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[4];
                args[0] = new JniArgumentValue(p0);
                args[1] = new JniArgumentValue(p1);
                args[2] = new JniArgumentValue(p2 == null ? IntPtr.Zero : p2.Handle);
                args[3] = new JniArgumentValue(p3);
                return _members.StaticMethods.InvokeBooleanMethod("QueryDecEncoderInfo.(JILcom/company/NetSDK/DEV_ENCODER_INFO;I)Z", args);
            }
            finally
            {
                GC.KeepAlive(p2);
            }
        }

        /// <summary>
        /// This takes only three arguments: a long, a DEV_DECODER_INFO object and an int, with no
        /// int between the long and the object.
        /// </summary>
        [Register("QueryDecoderInfo", "(JLcom/company/NetSDK/DEV_DECODER_INFO;I)Z", "")]
        public static unsafe bool QueryDecoderInfo(System.Int64 p0, Com.Company.NetSDK.DEV_DECODER_INFO p1, System.Int32 p2)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(p0);
                args[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : p1.Handle);
                args[2] = new JniArgumentValue(p2);
                return _members.StaticMethods.InvokeBooleanMethod("QueryDecoderInfo.(JLcom/company/NetSDK/DEV_DECODER_INFO;I)Z", args);
            }
            finally
            {
                // p1 is the only object argument here, so it is the only one kept alive.
                GC.KeepAlive(p1);
            }
        }

        /// <summary>
        /// The layout is long, int, DEV_DECODER_TV object, int; only the object needs KeepAlive.
        /// </summary>
        [Register("QueryDecoderTVInfo", "(JILcom/company/NetSDK/DEV_DECODER_TV;I)Z", "")]
        public static unsafe bool QueryDecoderTVInfo(System.Int64 p0, System.Int32 p1, Com.Company.NetSDK.DEV_DECODER_TV p2, System.Int32 p3)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[4];
                args[0] = new JniArgumentValue(p0);
                args[1] = new JniArgumentValue(p1);
                args[2] = new JniArgumentValue(p2 == null ? IntPtr.Zero : p2.Handle);
                args[3] = new JniArgumentValue(p3);
                return _members.StaticMethods.InvokeBooleanMethod("QueryDecoderTVInfo.(JILcom/company/NetSDK/DEV_DECODER_TV;I)Z", args);
            }
            finally
            {
                GC.KeepAlive(p2);
            }
        }

        /// <summary>
        /// This is the same four-slot layout again, with a DEC_TOUR_COMBIN object in slot 2.
        /// </summary>
        [Register("QueryDecoderTour", "(JILcom/company/NetSDK/DEC_TOUR_COMBIN;I)Z", "")]
        public static unsafe bool QueryDecoderTour(System.Int64 p0, System.Int32 p1, Com.Company.NetSDK.DEC_TOUR_COMBIN p2, System.Int32 p3)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[4];
                args[0] = new JniArgumentValue(p0);
                args[1] = new JniArgumentValue(p1);
                args[2] = new JniArgumentValue(p2 == null ? IntPtr.Zero : p2.Handle);
                args[3] = new JniArgumentValue(p3);
                return _members.StaticMethods.InvokeBooleanMethod("QueryDecoderTour.(JILcom/company/NetSDK/DEC_TOUR_COMBIN;I)Z", args);
            }
            finally
            {
                GC.KeepAlive(p2);
            }
        }

        /// <summary>
        /// Three plain java/lang/Object arguments sit between two ints. Any Java.Lang.Object
        /// subclass compiles here, and this wrapper does no further type check.
        /// </summary>
        [Register("QueryDevInfo", "(JILjava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;I)Z", "")]
        public static unsafe bool QueryDevInfo(System.Int64 p0, System.Int32 p1, Java.Lang.Object p2, Java.Lang.Object p3, Java.Lang.Object p4, System.Int32 p5)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[6];
                args[0] = new JniArgumentValue(p0);
                args[1] = new JniArgumentValue(p1);
                args[2] = new JniArgumentValue(p2 == null ? IntPtr.Zero : p2.Handle);
                args[3] = new JniArgumentValue(p3 == null ? IntPtr.Zero : p3.Handle);
                args[4] = new JniArgumentValue(p4 == null ? IntPtr.Zero : p4.Handle);
                args[5] = new JniArgumentValue(p5);
                // There are six slots: long, int, three object handles or IntPtr.Zero, then the
                // trailing int.
                return _members.StaticMethods.InvokeBooleanMethod("QueryDevInfo.(JILjava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;I)Z", args);
            }
            finally
            {
                // All three object arguments are kept alive because only their handles were
                // passed.
                GC.KeepAlive(p2);
                GC.KeepAlive(p3);
                GC.KeepAlive(p4);
            }
        }

        /// <summary>
        /// The descriptor (JILjava/lang/Object;I)Z takes a long, an int, one untyped object and an
        /// int, and returns boolean.
        /// </summary>
        [Register("QueryDevState", "(JILjava/lang/Object;I)Z", "")]
        public static unsafe bool QueryDevState(System.Int64 p0, System.Int32 p1, Java.Lang.Object p2, System.Int32 p3)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[4];
                args[0] = new JniArgumentValue(p0);
                args[1] = new JniArgumentValue(p1);
                args[2] = new JniArgumentValue(p2 == null ? IntPtr.Zero : p2.Handle);
                args[3] = new JniArgumentValue(p3);
                // The boolean result is returned as is, through the same key format as the
                // wrappers above.
                return _members.StaticMethods.InvokeBooleanMethod("QueryDevState.(JILjava/lang/Object;I)Z", args);
            }
            finally
            {
                // p2 is the single object argument, so it alone is kept reachable until the Java
                // call ends.
                GC.KeepAlive(p2);
            }
        }
    }
}
