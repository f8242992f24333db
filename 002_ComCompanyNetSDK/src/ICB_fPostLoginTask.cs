/*
 * Lets C# code implement the Java post-login task callback, receiving an int index and a
 * NET_POST_LOGIN_TASK object.
 */
using Android.Runtime;
using System;

namespace Com.Company.NetSDK
{
    [global::Android.Runtime.Register("com/company/NetSDK/CB_fPostLoginTask", "", "Com.Company.NetSDK.ICB_fPostLoginTaskInvoker")]
    public interface ICB_fPostLoginTask : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        [global::Android.Runtime.Register("invoke", "(ILcom/company/NetSDK/NET_POST_LOGIN_TASK;)V", "GetInvoke_ILcom_company_NetSDK_NET_POST_LOGIN_TASK_Handler:Com.Company.NetSDK.ICB_fPostLoginTaskInvoker, NewMelnonexSdk")]
        void Invoke(int index, NET_POST_LOGIN_TASK info);
    }
}
