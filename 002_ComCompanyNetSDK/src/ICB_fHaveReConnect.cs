/*
 * Lets C# code implement the Java reconnect callback, receiving the login handle, device IP and
 * port.
 */
using Android.Runtime;
using System;

namespace Com.Company.NetSDK
{
    [global::Android.Runtime.Register("com/company/NetSDK/CB_fHaveReConnect", "", "Com.Company.NetSDK.ICB_fHaveReConnectInvoker")]
    public interface ICB_fHaveReConnect : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// This has the same JNI signature as ICB_fDisConnect, but it registers against its own
        /// Java interface and invoker.
        /// </summary>
        [global::Android.Runtime.Register("invoke", "(JLjava/lang/String;I)V", "GetInvoke_JLjava_lang_String_IHandler:Com.Company.NetSDK.ICB_fHaveReConnectInvoker, NewMelnonexSdk")]
        void Invoke(long lLoginID, string pchDVRIP, int nDVRPort);
    }
}
