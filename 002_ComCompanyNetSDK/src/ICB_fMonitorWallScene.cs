/*
 * Lets C# code implement the Java monitor-wall scene callback, receiving a login handle and a
 * NET_CB_MONITOR_WALL_SCENE object.
 */
using Android.Runtime;
using System;

namespace Com.Company.NetSDK
{
    [global::Android.Runtime.Register("com/company/NetSDK/CB_fMonitorWallScene", "", "Com.Company.NetSDK.ICB_fMonitorWallSceneInvoker")]
    public interface ICB_fMonitorWallScene : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// ILoginID maps to the leading J in the signature, so it is a Java long, and the method
        /// returns nothing.
        /// </summary>
        [global::Android.Runtime.Register("invoke", "(JLcom/company/NetSDK/NET_CB_MONITOR_WALL_SCENE;)V", "GetInvoke_JLcom_company_NetSDK_NET_CB_MONITOR_WALL_SCENE_Handler:Com.Company.NetSDK.ICB_fMonitorWallSceneInvoker, NewMelnonexSdk")]
        void Invoke(long ILoginID, NET_CB_MONITOR_WALL_SCENE sceneInfo);
    }
}
