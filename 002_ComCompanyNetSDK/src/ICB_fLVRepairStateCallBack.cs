/*
 * Lets C# code implement the Java LV repair-state callback, receiving a handle and a NET_LV_STATE
 * object.
 */
using Android.Runtime;
using System;

namespace Com.Company.NetSDK
{
    [global::Android.Runtime.Register("com/company/NetSDK/CB_fLVRepairStateCallBack", "", "Com.Company.NetSDK.ICB_fLVRepairStateCallBackInvoker")]
    public interface ICB_fLVRepairStateCallBack : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// The connector string pairs a handler getter with the invoker type that the runtime uses
        /// to route Java calls to Invoke.
        /// </summary>
        [global::Android.Runtime.Register("invoke", "(JLcom/company/NetSDK/NET_LV_STATE;)V", "GetInvoke_JLcom_company_NetSDK_NET_LV_STATE_Handler:Com.Company.NetSDK.ICB_fLVRepairStateCallBackInvoker, NewMelnonexSdk")]
        void Invoke(long lHandle, NET_LV_STATE pLVState);
    }
}
