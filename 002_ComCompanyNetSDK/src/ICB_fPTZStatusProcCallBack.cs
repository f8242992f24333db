/*
 * Lets C# code implement the Java PTZ status callback, receiving an attach handle, a sequence
 * value, an untyped message object and its buffer length.
 */
using Android.Runtime;
using System;

namespace Com.Company.NetSDK
{
    [global::Android.Runtime.Register("com/company/NetSDK/CB_fPTZStatusProcCallBack", "", "Com.Company.NetSDK.ICB_fPTZStatusProcCallBackInvoker")]
    public interface ICB_fPTZStatusProcCallBack : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// cbMsg arrives as Java.Lang.Object, so the implementer must cast it before reading its
        /// fields.
        /// </summary>
        [global::Android.Runtime.Register("invoke", "(JJLjava/lang/Object;I)V", "GetInvoke_JJLjava_lang_Object_IHandler:Com.Company.NetSDK.ICB_fPTZStatusProcCallBackInvoker, NewMelnonexSdk")]
        void Invoke(long lAttachHandle, long lSequence, Java.Lang.Object cbMsg, int dwBufLen);
    }
}
