/*
 * Lets C# code implement the Java mission-info callback, receiving a handle, an event type, and
 * two untyped objects for event info and user data.
 */
using Android.Runtime;
using System;

namespace Com.Company.NetSDK
{
    [global::Android.Runtime.Register("com/company/NetSDK/CB_fMissionInfoCallBack", "", "Com.Company.NetSDK.ICB_fMissionInfoCallBackInvoker")]
    public interface ICB_fMissionInfoCallBack : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// Both objects arrive as Java.Lang.Object, so the implementer must cast them to a concrete
        /// type before use.
        /// </summary>
        [global::Android.Runtime.Register("invoke", "(JILjava/lang/Object;Ljava/lang/Object;)V", "GetInvoke_JILjava_lang_Object_Ljava_lang_Object_Handler:Com.Company.NetSDK.ICB_fMissionInfoCallBackInvoker, NewMelnonexSdk")]
        void Invoke(long lHandle, int nEventType, Java.Lang.Object pEventInfo, Java.Lang.Object pUserData);
    }
}
