/*
 * Lets C# code implement the Java class-brand notification callback, receiving a login handle and
 * a NET_CB_CLASS_BRAND_INFO object.
 */
using Android.Runtime;
using System;

namespace Com.Company.NetSDK
{
    [global::Android.Runtime.Register("com/company/NetSDK/CB_fNotifyClassBrandCallBack", "", "Com.Company.NetSDK.ICB_fNotifyClassBrandCallBackInvoker")]
    public interface ICB_fNotifyClassBrandCallBack : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// Changing these parameter types also requires changing the JNI signature, or Java calls
        /// will no longer bind to this method.
        /// </summary>
        [global::Android.Runtime.Register("invoke", "(JLcom/company/NetSDK/NET_CB_CLASS_BRAND_INFO;)V", "GetInvoke_JLcom_company_NetSDK_NET_CB_CLASS_BRAND_INFO_Handler:Com.Company.NetSDK.ICB_fNotifyClassBrandCallBackInvoker, NewMelnonexSdk")]
        void Invoke(long lLoginID, NET_CB_CLASS_BRAND_INFO info);
    }
}
