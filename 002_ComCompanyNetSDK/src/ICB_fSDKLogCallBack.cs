/*
 * Lets C# code implement the Java SDK log callback, receiving a byte buffer and its size and
 * returning an int.
 */
using Android.Runtime;
using System;

namespace Com.Company.NetSDK
{
    [global::Android.Runtime.Register("com/company/NetSDK/CB_fSDKLogCallBack", "", "Com.Company.NetSDK.ICB_fSDKLogCallBackInvoker")]
    public interface ICB_fSDKLogCallBack : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        [global::Android.Runtime.Register("invoke", "([BI)I", "GetInvoke_arrayBIHandler:Com.Company.NetSDK.ICB_fSDKLogCallBackInvoker, NewMelnonexSdk")]
        int Invoke(byte[] szBuffer, int dwBufSize);
    }
}
