/*
 * Lets C# code implement the Java RTMP attach-status callback, receiving an attach handle and a
 * NET_CB_RTMP_STATUS_INFO object.
 */
using Android.Runtime;
using System;

namespace Com.Company.NetSDK
{
    [global::Android.Runtime.Register("com/company/NetSDK/CB_fRTMPAttachStatusCallBack", "", "Com.Company.NetSDK.ICB_fRTMPAttachStatusCallBackInvoker")]
    public interface ICB_fRTMPAttachStatusCallBack : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        [global::Android.Runtime.Register("invoke", "(JLcom/company/NetSDK/NET_CB_RTMP_STATUS_INFO;)I", "GetInvoke_JLcom_company_NetSDK_NET_CB_RTMP_STATUS_INFO_Handler:Com.Company.NetSDK.ICB_fRTMPAttachStatusCallBackInvoker, NewMelnonexSdk")]
        int Invoke(long attachHandle, NET_CB_RTMP_STATUS_INFO rtmpInfo);
    }
}
