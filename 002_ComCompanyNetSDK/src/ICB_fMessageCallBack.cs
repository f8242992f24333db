/*
 * Lets C# code implement the Java message callback, which takes a command, login handle, untyped
 * buffer, device IP and port, and returns a boolean.
 */
using Android.Runtime;
using System;

namespace Com.Company.NetSDK
{
    [global::Android.Runtime.Register("com/company/NetSDK/CB_fMessageCallBack", "", "Com.Company.NetSDK.ICB_fMessageCallBackInvoker")]
    public interface ICB_fMessageCallBack : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// pBuf is a plain Java.Lang.Object, so implementations must cast it themselves; the Z
        /// return maps to bool.
        /// </summary>
        [global::Android.Runtime.Register("invoke", "(IJLjava/lang/Object;Ljava/lang/String;I)Z", "GetInvoke_IJLjava_lang_Object_Ljava_lang_String_IHandler:Com.Company.NetSDK.ICB_fMessageCallBackInvoker, NewMelnonexSdk")]
        bool Invoke(int lCommand, long lLoginID, Java.Lang.Object pBuf, string pchDVRIP, int nDVRPort);
    }
}
