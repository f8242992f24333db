/*
 * Lets C# code implement the Java callback for encrypted real-time data, receiving a handle, a
 * byte buffer and its size.
 */
using Android.Runtime;
using System;

namespace Com.Company.NetSDK
{
    [global::Android.Runtime.Register("com/company/NetSDK/CB_fEncryptRealDataCallBackEx", "", "Com.Company.NetSDK.ICB_fEncryptRealDataCallBackExInvoker")]
    public interface ICB_fEncryptRealDataCallBackEx : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// [B in the signature maps the Java byte array to byte[]; dwBufSize arrives as a separate
        /// int.
        /// </summary>
        [global::Android.Runtime.Register("invoke", "(J[BI)V", "GetInvoke_JarrayBIHandler:Com.Company.NetSDK.ICB_fEncryptRealDataCallBackExInvoker, NewMelnonexSdk")]
        void Invoke(long lRealHandle, byte[] pBuffer, int dwBufSize);
    }
}
