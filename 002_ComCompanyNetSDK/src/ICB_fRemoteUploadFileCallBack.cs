/*
 * Lets C# code implement the Java remote file-upload callback, receiving an upload handle, a
 * state, the upload progress and a user value.
 */
using Android.Runtime;
using System;

namespace Com.Company.NetSDK
{
    [global::Android.Runtime.Register("com/company/NetSDK/CB_fRemoteUploadFileCallBack", "", "Com.Company.NetSDK.ICB_fRemoteUploadFileCallBackInvoker")]
    public interface ICB_fRemoteUploadFileCallBack : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// This has the same JNI signature as the playback-position callback, (JIII)V, but it is
        /// bound to a separate Java interface and invoker.
        /// </summary>
        [global::Android.Runtime.Register("invoke", "(JIII)V", "GetInvoke_JIIIHandler:Com.Company.NetSDK.ICB_fRemoteUploadFileCallBackInvoker, NewMelnonexSdk")]
        void Invoke(long hFileUploadHandle, int nState, int nUploadProgress, int dwUser);
    }
}
