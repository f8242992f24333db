/*
 * Lets C# code implement the Java face-database download result callback, passing an attach
 * handle, a result object and a user data value.
 */
using Android.Runtime;
using System;

namespace Com.Company.NetSDK
{
    [global::Android.Runtime.Register("com/company/NetSDK/CB_fFaceDbDownLoadResult", "", "Com.Company.NetSDK.ICB_fFaceDbDownLoadResultInvoker")]
    public interface ICB_fFaceDbDownLoadResult : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// Both J entries map to C# long; the result arrives as the bound
        /// NET_CB_FACEDB_DOWNLOAD_RESULT type.
        /// </summary>
        [global::Android.Runtime.Register("invoke", "(JLcom/company/NetSDK/NET_CB_FACEDB_DOWNLOAD_RESULT;J)V", "GetInvoke_JLcom_company_NetSDK_NET_CB_FACEDB_DOWNLOAD_RESULT_JHandler:Com.Company.NetSDK.ICB_fFaceDbDownLoadResultInvoker, NewMelnonexSdk")]
        void Invoke(long attachHandle, NET_CB_FACEDB_DOWNLOAD_RESULT info, long userData);
    }
}
