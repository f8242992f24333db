/*
 * Lets C# code implement the Java radiometry attach callback, receiving an attach handle, a
 * NET_RADIOMETRY_DATA object and a length int.
 */
using Android.Runtime;
using System;

namespace Com.Company.NetSDK
{
    [global::Android.Runtime.Register("com/company/NetSDK/CB_fRadiometryAttachCB", "", "Com.Company.NetSDK.ICB_fRadiometryAttachCBInvoker")]
    public interface ICB_fRadiometryAttachCB : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// pReportBuf arrives as a bound NET_RADIOMETRY_DATA object rather than raw bytes, and
        /// dwRetLen is a separate int.
        /// </summary>
        [global::Android.Runtime.Register("invoke", "(JLcom/company/NetSDK/NET_RADIOMETRY_DATA;I)V", "GetInvoke_JLcom_company_NetSDK_NET_RADIOMETRY_DATA_IHandler:Com.Company.NetSDK.ICB_fRadiometryAttachCBInvoker, NewMelnonexSdk")]
        void Invoke(long lAttachHandle, NET_RADIOMETRY_DATA pReportBuf, int dwRetLen);
    }
}
