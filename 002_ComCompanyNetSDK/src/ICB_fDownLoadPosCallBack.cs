/*
 * Lets C# code implement the Java download-position callback, reporting a play handle with total
 * size and downloaded size.
 */
using Android.Runtime;
using System;

namespace Com.Company.NetSDK
{
    [global::Android.Runtime.Register("com/company/NetSDK/CB_fDownLoadPosCallBack", "", "Com.Company.NetSDK.ICB_fDownLoadPosCallBackInvoker")]
    public interface ICB_fDownLoadPosCallBack : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// (JII)V means a long and then two ints, in the declared order, with no return value.
        /// </summary>
        [global::Android.Runtime.Register("invoke", "(JII)V", "GetInvoke_JIIHandler:Com.Company.NetSDK.ICB_fDownLoadPosCallBackInvoker, NewMelnonexSdk")]
        void Invoke(long lPlayHandle, int nTotalSize, int nDownLoadSize);
    }
}
