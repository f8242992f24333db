/*
 * Lets C# code implement the Java monitor-wall tour-status callback, receiving a login handle, a
 * wall ID and a tour status object.
 */
using Android.Runtime;
using System;

namespace Com.Company.NetSDK
{
    [global::Android.Runtime.Register("com/company/NetSDK/CB_fMonitorWallTourStatusCallBack", "", "Com.Company.NetSDK.ICB_fMonitorWallTourStatusCallBackInvoker")]
    public interface ICB_fMonitorWallTourStatusCallBack : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// In (JJL...;)V, iLoginID and lWallID are both Java longs, followed by the
        /// NET_WM_TOUR_STATUS_INFO object, with no return value.
        /// </summary>
        [global::Android.Runtime.Register("invoke", "(JJLcom/company/NetSDK/NET_WM_TOUR_STATUS_INFO;)V", "GetInvoke_JJLcom_company_NetSDK_NET_WM_TOUR_STATUS_INFO_Handler:Com.Company.NetSDK.ICB_fMonitorWallTourStatusCallBackInvoker, NewMelnonexSdk")]
        void Invoke(long iLoginID, long lWallID, NET_WM_TOUR_STATUS_INFO tourStatusInfo);
    }
}
