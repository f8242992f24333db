/*
 * Lets C# code implement the Java playback-position callback, receiving a play handle, current and
 * total frame counts, and current play time.
 */
using Android.Runtime;
using System;

namespace Com.Company.NetSDK
{
    /// <summary>
    /// Maps this interface to the Java type CB_fDecPlayBackPosCallBack; the named invoker type
    /// wraps Java objects that implement it.
    /// </summary>
    [global::Android.Runtime.Register("com/company/NetSDK/CB_fDecPlayBackPosCallBack", "", "Com.Company.NetSDK.ICB_fDecPlayBackPosCallBackInvoker")]
    public interface ICB_fDecPlayBackPosCallBack : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// (JIII)V means one long and three ints in, with no return value.
        /// </summary>
        [global::Android.Runtime.Register("invoke", "(JIII)V", "GetInvoke_JIIIHandler:Com.Company.NetSDK.ICB_fDecPlayBackPosCallBackInvoker, NewMelnonexSdk")]
        void Invoke(long lRealPlayHandle, int dwCurFrame, int dwTotalFrame, int dwCurPlayTime);
    }
}
