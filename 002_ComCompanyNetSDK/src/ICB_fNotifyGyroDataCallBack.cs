/*
 * Lets C# code implement the Java gyro-data notification callback, receiving an attach handle and
 * a NET_NOTIFY_GYRO_DATA_INFO object.
 */
using Android.Runtime;
using System;

namespace Com.Company.NetSDK
{
    [global::Android.Runtime.Register("com/company/NetSDK/CB_fNotifyGyroDataCallBack", "", "Com.Company.NetSDK.ICB_fNotifyGyroDataCallBackInvoker")]
    public interface ICB_fNotifyGyroDataCallBack : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// The signature takes one long and one object and has no return value.
        /// </summary>
        [global::Android.Runtime.Register("invoke", "(JLcom/company/NetSDK/NET_NOTIFY_GYRO_DATA_INFO;)V", "GetInvoke_JLcom_company_NetSDK_NET_NOTIFY_GYRO_DATA_INFO_Handler:Com.Company.NetSDK.ICB_fNotifyGyroDataCallBackInvoker, NewMelnonexSdk")]
        void Invoke(long lAttachHandle, NET_NOTIFY_GYRO_DATA_INFO info);
    }
}
