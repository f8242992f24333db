/*
 * Lets C# code implement the Java radiometry temperature callback, receiving an attach handle, a
 * NET_RADIOMETRY_TEMPER_DATA object and a length.
 */
using Android.Runtime;
using System;

namespace Com.Company.NetSDK
{
    [global::Android.Runtime.Register("com/company/NetSDK/CB_fRadiometryAttachTemperCB", "", "Com.Company.NetSDK.ICB_fRadiometryAttachTemperCBInvoker")]
    public interface ICB_fRadiometryAttachTemperCB : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// This has the same shape as ICB_fRadiometryAttachCB except for the object type, which the
        /// JNI signature must also name.
        /// </summary>
        [global::Android.Runtime.Register("invoke", "(JLcom/company/NetSDK/NET_RADIOMETRY_TEMPER_DATA;I)V", "GetInvoke_JLcom_company_NetSDK_NET_RADIOMETRY_TEMPER_DATA_IHandler:Com.Company.NetSDK.ICB_fRadiometryAttachTemperCBInvoker, NewMelnonexSdk")]
        void Invoke(long lAttachHandle, NET_RADIOMETRY_TEMPER_DATA pReportBuf, int dwRetLen);
    }
}
