/*
 * Lets C# code implement the extended Java real-time data callback, which adds a trailing int
 * param after the buffer size.
 */
using Android.Runtime;
using System;

namespace Com.Company.NetSDK
{
    [global::Android.Runtime.Register("com/company/NetSDK/CB_fRealDataCallBackEx", "", "Com.Company.NetSDK.ICB_fRealDataCallBackExInvoker")]
    public interface ICB_fRealDataCallBackEx : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        [global::Android.Runtime.Register("invoke", "(JI[BII)V", "GetInvoke_JIarrayBIIHandler:Com.Company.NetSDK.ICB_fRealDataCallBackExInvoker, NewMelnonexSdk")]
        void Invoke(long lRealHandle, int dwDataType, byte[] buffer, int dwBufSize, int param);
    }
}
