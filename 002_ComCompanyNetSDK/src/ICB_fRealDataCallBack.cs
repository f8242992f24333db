/*
 * Lets C# code implement the Java real-time data callback, receiving a handle, a data type, a byte
 * buffer and its size.
 */
using Android.Runtime;
using System;

namespace Com.Company.NetSDK
{
    [global::Android.Runtime.Register("com/company/NetSDK/CB_fRealDataCallBack", "", "Com.Company.NetSDK.ICB_fRealDataCallBackInvoker")]
    public interface ICB_fRealDataCallBack : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// (JI[BI)V means a long, an int, a byte array and an int, with no return value.
        /// </summary>
        [global::Android.Runtime.Register("invoke", "(JI[BI)V", "GetInvoke_JIarrayBIHandler:Com.Company.NetSDK.ICB_fRealDataCallBackInvoker, NewMelnonexSdk")]
        void Invoke(long lRealHandle, int dwDataType, byte[] buffer, int dwBufSize);
    }
}
