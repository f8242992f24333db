/*
 * Lets C# code implement the Java disconnect callback, receiving the login handle plus the device
 * IP string and port.
 */
using Android.Runtime;
using System;

namespace Com.Company.NetSDK
{
    [global::Android.Runtime.Register("com/company/NetSDK/CB_fDisConnect", "", "Com.Company.NetSDK.ICB_fDisConnectInvoker")]
    public interface ICB_fDisConnect : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// (JLjava/lang/String;I)V maps long, Java String and int to these three parameters in
        /// order.
        /// </summary>
        [global::Android.Runtime.Register("invoke", "(JLjava/lang/String;I)V", "GetInvoke_JLjava_lang_String_IHandler:Com.Company.NetSDK.ICB_fDisConnectInvoker, NewMelnonexSdk")]
        void Invoke(long lLoginID, string pchDVRIP, int nDVRPort);
    }
}
