/*
 * Lets C# code implement the Java message-data callback, receiving a message handle and a
 * NET_CALLBACK_DATA object.
 */
using Android.Runtime;
using System;

namespace Com.Company.NetSDK
{
    [global::Android.Runtime.Register("com/company/NetSDK/CB_fMessDataCallBack", "", "Com.Company.NetSDK.ICB_fMessDataCallBackInvoker")]
    public interface ICB_fMessDataCallBack : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// The signature takes one long and one object parameter and has no return value.
        /// </summary>
        [global::Android.Runtime.Register("invoke", "(JLcom/company/NetSDK/NET_CALLBACK_DATA;)V", "GetInvoke_JLcom_company_NetSDK_NET_CALLBACK_DATA_Handler:Com.Company.NetSDK.ICB_fMessDataCallBackInvoker, NewMelnonexSdk")]
        void Invoke(long msgHandle, NET_CALLBACK_DATA data);
    }
}
