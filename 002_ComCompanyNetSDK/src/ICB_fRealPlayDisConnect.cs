/*
 * Lets C# code implement the Java real-play disconnect callback, receiving the real-play handle
 * and an int type.
 */
using Android.Runtime;
using System;

namespace Com.Company.NetSDK
{
    [global::Android.Runtime.Register("com/company/NetSDK/CB_fRealPlayDisConnect", "", "Com.Company.NetSDK.ICB_fRealPlayDisConnectInvoker")]
    public interface ICB_fRealPlayDisConnect : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// (JI)V means one long and one int, with no return value.
        /// </summary>
        [global::Android.Runtime.Register("invoke", "(JI)V", "GetInvoke_JIHandler:Com.Company.NetSDK.ICB_fRealPlayDisConnectInvoker, NewMelnonexSdk")]
        void Invoke(long lRealHandle, int dwType);
    }
}
