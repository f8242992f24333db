/*
 * Lets C# code implement the Java NMP port-status callback, receiving a long value and a
 * NET_CB_NMP_PORT_STATUS_INFO object.
 */
using Android.Runtime;
using System;

namespace Com.Company.NetSDK
{
    [global::Android.Runtime.Register("com/company/NetSDK/CB_fNMPPortStatus", "", "Com.Company.NetSDK.ICB_fNMPPortStatusInvoker")]
    public interface ICB_fNMPPortStatus : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// lDiskPortNo maps to the leading J, a Java long, and the method returns nothing.
        /// </summary>
        [global::Android.Runtime.Register("invoke", "(JLcom/company/NetSDK/NET_CB_NMP_PORT_STATUS_INFO;)V", "GetInvoke_JLcom_company_NetSDK_NET_CB_NMP_PORT_STATUS_INFO_Handler:Com.Company.NetSDK.ICB_fNMPPortStatusInvoker, NewMelnonexSdk")]
        void Invoke(long lDiskPortNo, NET_CB_NMP_PORT_STATUS_INFO info);
    }
}
