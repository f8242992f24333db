/*
 * Lets C# code implement the Java record-file query callback, receiving a login handle, a
 * NET_RECORDFILE_INFO object, a file count and a further int.
 */
using Android.Runtime;
using System;

namespace Com.Company.NetSDK
{
    [global::Android.Runtime.Register("com/company/NetSDK/CB_fQueryRecordFileCallBack", "", "Com.Company.NetSDK.ICB_fQueryRecordFileCallBackInvoker")]
    public interface ICB_fQueryRecordFileCallBack : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// The signature takes a long, an object, and then two ints in the declared order, and the
        /// method returns nothing.
        /// </summary>
        [global::Android.Runtime.Register("invoke", "(JLcom/company/NetSDK/NET_RECORDFILE_INFO;II)V", "GetInvoke_JLcom_company_NetSDK_NET_RECORDFILE_INFO_IIHandler:Com.Company.NetSDK.ICB_fQueryRecordFileCallBackInvoker, NewMelnonexSdk")]
        void Invoke(long lLoginID, NET_RECORDFILE_INFO netRecordFileInfo, int nFileCount, int hasRecordFileQueryResultUninformed);
    }
}
