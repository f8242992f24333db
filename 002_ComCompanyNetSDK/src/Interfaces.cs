/*
 * Declares C# counterparts of Java callback interfaces from the com.company.NetSDK package, so
 * that C# objects can be handed to the Java SDK and called back from it. Each interface maps one
 * Java type through its Register attribute and exposes a single Invoke method. That method's
 * Register attribute gives the Java method name, its JNI signature and a connector string naming
 * the invoker class that relays the Java call to managed code. In the signatures, J, I, S, Z and B
 * stand for Java long, int, short, boolean and byte, [B for a byte array, L...; for a class, and
 * the letter after the closing parenthesis for the return type. The interfaces hold no state, and
 * because they extend IJavaObject an implementation needs a Java peer, usually gained by deriving
 * from Java.Lang.Object.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Company.NetSDK
{
    // ------------------- Interface do C# -------------------
    [Register("com/company/NetSDK/CB_pfAudioDataCallBack", "", "Com.Company.NetSDK.ICB_pfAudioDataCallBackInvoker")]
    public interface ICB_pfAudioDataCallBack : IJavaObject
    {
        /// <summary>
        /// (J[BB)V is a long, a byte array and a single byte, with V for a void return; the single
        /// byte arrives as sbyte because Java bytes are signed, so a raw value of 200 comes through
        /// as -56.
        /// </summary>
        [Register("invoke", "(J[BB)V", "GetInvoke_JarrayBBHandler:Com.Company.NetSDK.ICB_pfAudioDataCallBackInvoker, NewMelnonexSdk")]
        void Invoke(long p0, byte[]? p1, sbyte p2);
    }
    /// <summary>
    /// The first Register argument is the Java interface's full name with slashes instead of dots,
    /// and it must match the class in the Java library letter for letter for the binding to
    /// resolve.
    /// </summary>
    [Register("com/company/NetSDK/CB_fSearchDevicesCB", "", "Com.Company.NetSDK.ICB_fSearchDevicesCBInvoker")]
    public interface ICB_fSearchDevicesCB : IJavaObject
    {
        /// <summary>
        /// The third Register argument names a connector method and the invoker class, qualified by
        /// the NewMelnonexSdk assembly. Renaming the assembly or the invoker type without updating
        /// every such string stops Java from binding to the C# implementation.
        /// </summary>
        [Register("invoke", "(Lcom/company/NetSDK/DEVICE_NET_INFO_EX;)V", "GetInvoke_Lcom_company_NetSDK_DEVICE_NET_INFO_EX_Handler:Com.Company.NetSDK.ICB_fSearchDevicesCBInvoker, NewMelnonexSdk")]
        void Invoke(DEVICE_NET_INFO_EX p0);
    }
    [Register("com/company/NetSDK/CB_fSearchDevicesCBEx", "", "Com.Company.NetSDK.ICB_fSearchDevicesCBExInvoker")]
    public interface ICB_fSearchDevicesCBEx : IJavaObject
    {
        /// <summary>
        /// An L...; entry names a class by its full path, so the C# parameter type must be the
        /// binding of exactly that Java class, here DEVICE_NET_INFO_EX2 after a leading long.
        /// </summary>
        [Register("invoke", "(JLcom/company/NetSDK/DEVICE_NET_INFO_EX2;)V", "GetInvoke_JLcom_company_NetSDK_DEVICE_NET_INFO_EX2_Handler:Com.Company.NetSDK.ICB_fSearchDevicesCBExInvoker, NewMelnonexSdk")]
        void Invoke(long p0, DEVICE_NET_INFO_EX2 p1);
    }
    [Register("com/company/NetSDK/CB_fSearchDevicesCBTTLV", "", "Com.Company.NetSDK.ICB_fSearchDevicesCBTTLVInvoker")]
    public interface ICB_fSearchDevicesCBTTLV : IJavaObject
    {
        [Register("invoke", "(JLcom/company/NetSDK/DEVICE_NET_INFO_TTLV;)V", "GetInvoke_JLcom_company_NetSDK_DEVICE_NET_INFO_TTLV_Handler:Com.Company.NetSDK.ICB_fSearchDevicesCBTTLVInvoker, NewMelnonexSdk")]
        void Invoke(long p0, DEVICE_NET_INFO_TTLV p1);
    }
    [Register("com/company/NetSDK/CB_fServiceCallBack", "", "Com.Company.NetSDK.ICB_fServiceCallBackInvoker")]
    public interface ICB_fServiceCallBack : IJavaObject
    {
        [Register("invoke", "(JLjava/lang/String;SILjava/lang/Object;)I", "GetInvoke_JLjava_lang_String_SILjava_lang_Object_Handler:Com.Company.NetSDK.ICB_fServiceCallBackInvoker, NewMelnonexSdk")]
        int Invoke(long p0, string? p1, short p2, int p3, Java.Lang.Object? p4);
    }
    [Register("com/company/NetSDK/CB_fSnapRev", "", "Com.Company.NetSDK.ICB_fSnapRevInvoker")]
    public interface ICB_fSnapRev : IJavaObject
    {
        /// <summary>
        /// [BIII is a byte array followed by three ints; entries in the signature must follow the
        /// C# parameter order exactly.
        /// </summary>
        [Register("invoke", "(J[BIII)V", "GetInvoke_JarrayBIIIHandler:Com.Company.NetSDK.ICB_fSnapRevInvoker, NewMelnonexSdk")]
        void Invoke(long p0, byte[]? p1, int p2, int p3, int p4);
    }

    [Register("com/company/NetSDK/CB_fSubBizDisConnectCallBack", "", "Com.Company.NetSDK.ICB_fSubBizDisConnectCallBackInvoker")]
    public interface ICB_fSubBizDisConnectCallBack : IJavaObject
    {
        /// <summary>
        /// The leading JJ is two longs, so both p0 and p1 are 64-bit values ahead of the
        /// NET_SUBBIZ_DISCONNECT_CALLBACK object.
        /// </summary>
        [Register("invoke", "(JJLcom/company/NetSDK/NET_SUBBIZ_DISCONNECT_CALLBACK;)V", "GetInvoke_JJLcom_company_NetSDK_NET_SUBBIZ_DISCONNECT_CALLBACK_Handler:Com.Company.NetSDK.ICB_fSubBizDisConnectCallBackInvoker, NewMelnonexSdk")]
        void Invoke(long p0, long p1, NET_SUBBIZ_DISCONNECT_CALLBACK p2);
    }
    [Register("com/company/NetSDK/CB_fSubDisConnect", "", "Com.Company.NetSDK.ICB_fSubDisConnectInvoker")]
    public interface ICB_fSubDisConnect : IJavaObject
    {
        /// <summary>
        /// (IZJJ)V is int, boolean, long, long; Z is the JNI code for boolean and binds to C# bool.
        /// </summary>
        [Register("invoke", "(IZJJ)V", "GetInvoke_IZJJHandler:Com.Company.NetSDK.ICB_fSubDisConnectInvoker, NewMelnonexSdk")]
        void Invoke(int p0, bool p1, long p2, long p3);
    }
    [Register("com/company/NetSDK/CB_fSubcribeGPSCallBack", "", "Com.Company.NetSDK.ICB_fSubcribeGPSCallBackInvoker")]
    public interface ICB_fSubcribeGPSCallBack : IJavaObject
    {
        /// <summary>
        /// The class path in the signature keeps the mixed-case GPS_Info name because it must match
        /// the Java class exactly.
        /// </summary>
        [Register("invoke", "(JLcom/company/NetSDK/GPS_Info;)V", "GetInvoke_JLcom_company_NetSDK_GPS_Info_Handler:Com.Company.NetSDK.ICB_fSubcribeGPSCallBackInvoker, NewMelnonexSdk")]
        void Invoke(long p0, GPS_Info p1);
    }
    [Register("com/company/NetSDK/CB_fTimeDownLoadPosCallBack", "", "Com.Company.NetSDK.ICB_fTimeDownLoadPosCallBackInvoker")]
    public interface ICB_fTimeDownLoadPosCallBack : IJavaObject
    {
        /// <summary>
        /// Three ints (III) sit between the leading long and the NET_RECORDFILE_INFO object, giving
        /// five C# parameters in the same order.
        /// </summary>
        [Register("invoke", "(JIIILcom/company/NetSDK/NET_RECORDFILE_INFO;)V", "GetInvoke_JIIILcom_company_NetSDK_NET_RECORDFILE_INFO_Handler:Com.Company.NetSDK.ICB_fTimeDownLoadPosCallBackInvoker, NewMelnonexSdk")]
        void Invoke(long p0, int p1, int p2, int p3, NET_RECORDFILE_INFO p4);
    }
    [Register("com/company/NetSDK/CB_fTourStatusCallBack", "", "Com.Company.NetSDK.ICB_fTourStatusCallBackInvoker")]
    public interface ICB_fTourStatusCallBack : IJavaObject
    {
        [Register("invoke", "(JJLcom/company/NetSDK/NET_SPLIT_TOUR_STATUS_INFO;)V", "GetInvoke_JJLcom_company_NetSDK_NET_SPLIT_TOUR_STATUS_INFO_Handler:Com.Company.NetSDK.ICB_fTourStatusCallBackInvoker, NewMelnonexSdk")]
        void Invoke(long p0, long p1, NET_SPLIT_TOUR_STATUS_INFO p2);
    }
    [Register("com/company/NetSDK/CB_fTransComCallBack", "", "Com.Company.NetSDK.ICB_fTransComCallBackInvoker")]
    public interface ICB_fTransComCallBack : IJavaObject
    {
        /// <summary>
        /// (JJ[BI)V is two longs, a byte array and an int; byte arrays and strings in this file are
        /// declared nullable, while most bound object parameters are not.
        /// </summary>
        [Register("invoke", "(JJ[BI)V", "GetInvoke_JJarrayBIHandler:Com.Company.NetSDK.ICB_fTransComCallBackInvoker, NewMelnonexSdk")]
        void Invoke(long p0, long p1, byte[]? p2, int p3);
    }
    [Register("com/company/NetSDK/CB_fTransFileCallBack", "", "Com.Company.NetSDK.ICB_fTransFileCallBackInvoker")]
    public interface ICB_fTransFileCallBack : IJavaObject
    {
        /// <summary>
        /// The text after GetInvoke_ repeats the signature letters, and the whole connector must
        /// name a method that exists on the invoker class, so a changed signature needs a matching
        /// handler name.
        /// </summary>
        [Register("invoke", "(JIIII)V", "GetInvoke_JIIIIHandler:Com.Company.NetSDK.ICB_fTransFileCallBackInvoker, NewMelnonexSdk")]
        void Invoke(long p0, int p1, int p2, int p3, int p4);
    }
    [Register("com/company/NetSDK/CB_fUpgradeCallBack", "", "Com.Company.NetSDK.ICB_fUpgradeCallBackInvoker")]
    public interface ICB_fUpgradeCallBack : IJavaObject
    {
        /// <summary>
        /// (JJII)V passes two longs then two ints, whereas ICB_fUpgradeCallBackEx below passes all
        /// four values as longs.
        /// </summary>
        [Register("invoke", "(JJII)V", "GetInvoke_JJIIHandler:Com.Company.NetSDK.ICB_fUpgradeCallBackInvoker, NewMelnonexSdk")]
        void Invoke(long p0, long p1, int p2, int p3);
    }
    [Register("com/company/NetSDK/CB_fUpgradeCallBackEx", "", "Com.Company.NetSDK.ICB_fUpgradeCallBackExInvoker")]
    public interface ICB_fUpgradeCallBackEx : IJavaObject
    {
        [Register("invoke", "(JJJJ)V", "GetInvoke_JJJJHandler:Com.Company.NetSDK.ICB_fUpgradeCallBackExInvoker, NewMelnonexSdk")]
        void Invoke(long p0, long p1, long p2, long p3);
    }
    [Register("com/company/NetSDK/CB_fUploadFileCallBack", "", "Com.Company.NetSDK.ICB_fUploadFileCallBackInvoker")]
    public interface ICB_fUploadFileCallBack : IJavaObject
    {
        /// <summary>
        /// (JIIJ)V is long, int, int, long; the last value is 64-bit, unlike the int-only tail of
        /// ICB_fTransFileCallBack.
        /// </summary>
        [Register("invoke", "(JIIJ)V", "GetInvoke_JIIJHandler:Com.Company.NetSDK.ICB_fUploadFileCallBackInvoker, NewMelnonexSdk")]
        void Invoke(long p0, int p1, int p2, long p3);
    }
    [Register("com/company/NetSDK/CB_fVTPCallStateCallBack", "", "Com.Company.NetSDK.ICB_fVTPCallStateCallBackInvoker")]
    public interface ICB_fVTPCallStateCallBack : IJavaObject
    {
        [Register("invoke", "(JLcom/company/NetSDK/NET_VTP_CALL_STATE_INFO;)V", "GetInvoke_JLcom_company_NetSDK_NET_VTP_CALL_STATE_INFO_Handler:Com.Company.NetSDK.ICB_fVTPCallStateCallBackInvoker, NewMelnonexSdk")]
        void Invoke(long p0, NET_VTP_CALL_STATE_INFO p1);
    }
    [Register("com/company/NetSDK/CB_fVideoAnalyseState", "", "Com.Company.NetSDK.ICB_fVideoAnalyseStateInvoker")]
    public interface ICB_fVideoAnalyseState : IJavaObject
    {
        /// <summary>
        /// Returns a Java int, and both the NET_VIDEOANALYSE_STATE object and the trailing Java
        /// object are declared nullable.
        /// </summary>
        [Register("invoke", "(JLcom/company/NetSDK/NET_VIDEOANALYSE_STATE;Ljava/lang/Object;)I", "GetInvoke_JLcom_company_NetSDK_NET_VIDEOANALYSE_STATE_Ljava_lang_Object_Handler:Com.Company.NetSDK.ICB_fVideoAnalyseStateInvoker, NewMelnonexSdk")]
        int Invoke(long p0, NET_VIDEOANALYSE_STATE? p1, Java.Lang.Object? p2);
    }
    [Register("com/company/NetSDK/CB_fVideoAnalyseTrackProc", "", "Com.Company.NetSDK.ICB_fVideoAnalyseTrackProcInvoker")]
    public interface ICB_fVideoAnalyseTrackProc : IJavaObject
    {
        [Register("invoke", "(JLcom/company/NetSDK/NET_VIDEO_ANALYSE_TRACK_PROC;)V", "GetInvoke_JLcom_company_NetSDK_NET_VIDEO_ANALYSE_TRACK_PROC_Handler:Com.Company.NetSDK.ICB_fVideoAnalyseTrackProcInvoker, NewMelnonexSdk")]
        void Invoke(long p0, NET_VIDEO_ANALYSE_TRACK_PROC p1);
    }
    [Register("com/company/NetSDK/CB_fVideoStatSumCallBack", "", "Com.Company.NetSDK.ICB_fVideoStatSumCallBackInvoker")]
    public interface ICB_fVideoStatSumCallBack : IJavaObject
    {
        /// <summary>
        /// The int follows the NET_VIDEOSTAT_SUMMARY object in the signature, so p2 comes last in
        /// C# to match.
        /// </summary>
        [Register("invoke", "(JLcom/company/NetSDK/NET_VIDEOSTAT_SUMMARY;I)V", "GetInvoke_JLcom_company_NetSDK_NET_VIDEOSTAT_SUMMARY_IHandler:Com.Company.NetSDK.ICB_fVideoStatSumCallBackInvoker, NewMelnonexSdk")]
        void Invoke(long p0, NET_VIDEOSTAT_SUMMARY p1, int p2);
    }

    /// <summary>
    /// The Java interface here is fNotifyEventVideoTalk without a CB_ prefix, and the C# interface
    /// and invoker names derive from it with IF, so all three must change together.
    /// </summary>
    [Register("com/company/NetSDK/fNotifyEventVideoTalk", "", "Com.Company.NetSDK.IFNotifyEventVideoTalkInvoker")]
    public interface IFNotifyEventVideoTalk : IJavaObject
    {
        /// <summary>
        /// The attribute spans two lines only for length; the signature is a long, a
        /// NET_NOTIFY_EVENT_VIDEO_TALK object and a second long, with a void return.
        /// </summary>
        [Register("invoke", "(JLcom/company/NetSDK/NET_NOTIFY_EVENT_VIDEO_TALK;J)V",
            "GetInvoke_JLcom_company_NetSDK_NET_NOTIFY_EVENT_VIDEO_TALK_JHandler:Com.Company.NetSDK.IFNotifyEventVideoTalkInvoker, NewMelnonexSdk")]
        void Invoke(long p0, NET_NOTIFY_EVENT_VIDEO_TALK p1, long p2);
    }
}
