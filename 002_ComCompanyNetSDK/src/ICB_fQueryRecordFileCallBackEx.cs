/*
 * Lets C# code implement the extended Java record-file query callback, which adds a total count
 * between the file count and the trailing int.
 */
using Android.Runtime;
using System;

namespace Com.Company.NetSDK
{
    [global::Android.Runtime.Register("com/company/NetSDK/CB_fQueryRecordFileCallBackEx", "", "Com.Company.NetSDK.ICB_fQueryRecordFileCallBackExInvoker")]
    public interface ICB_fQueryRecordFileCallBackEx : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// The signature takes a long, the NET_RECORDFILE_INFOEX object, then nFileCount,
        /// nTotalCount and the final int, in that order.
        /// </summary>
        [global::Android.Runtime.Register("invoke", "(JLcom/company/NetSDK/NET_RECORDFILE_INFOEX;III)V", "GetInvoke_JLcom_company_NetSDK_NET_RECORDFILE_INFOEX_IIIHandler:Com.Company.NetSDK.ICB_fQueryRecordFileCallBackExInvoker, NewMelnonexSdk")]
        void Invoke(long lLoginID, NET_RECORDFILE_INFOEX netRecordFileInfoEx, int nFileCount, int nTotalCount, int hasRecordFileQueryResultUninformed);
    }
}
