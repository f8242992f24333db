/*
 * Lets C# code implement the Java login-result callback, receiving the handle, device IP and port,
 * a result flag, device info and an error code.
 */
using Android.Runtime;
using System;

namespace Com.Company.NetSDK
{
    [global::Android.Runtime.Register("com/company/NetSDK/CB_fHaveLogin", "", "Com.Company.NetSDK.ICB_fHaveLoginInvoker")]
    public interface ICB_fHaveLogin : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// Z in the signature maps the Java boolean to bAsynLoginResult, and the V means the method
        /// returns nothing.
        /// </summary>
        [global::Android.Runtime.Register("invoke", "(JLjava/lang/String;IZLcom/company/NetSDK/NET_DEVICEINFO_Ex;I)V", "GetInvoke_JLjava_lang_String_IZLcom_company_NetSDK_NET_DEVICEINFO_Ex_IHandler:Com.Company.NetSDK.ICB_fHaveLoginInvoker, NewMelnonexSdk")]
        void Invoke(long lLoginID, string pchDVRIP, int nDVRPort, bool bAsynLoginResult, NET_DEVICEINFO_Ex deviceInfo, int error_code);
    }
}
