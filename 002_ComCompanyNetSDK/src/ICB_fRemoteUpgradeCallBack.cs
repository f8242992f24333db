/*
 * Lets C# code implement the Java remote-upgrade callback, reporting an attach handle, a sequence,
 * a state, and received and total lengths.
 */
using Android.Runtime;
using System;

namespace Com.Company.NetSDK
{
    [global::Android.Runtime.Register("com/company/NetSDK/CB_fRemoteUpgradeCallBack", "", "Com.Company.NetSDK.ICB_fRemoteUpgradeCallBackInvoker")]
    public interface ICB_fRemoteUpgradeCallBack : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// recvedLen and totalLen are Java longs, shown by the trailing JJ, while nState is an int.
        /// </summary>
        [global::Android.Runtime.Register("invoke", "(JJIJJ)V", "GetInvoke_JJIJJHandler:Com.Company.NetSDK.ICB_fRemoteUpgradeCallBackInvoker, NewMelnonexSdk")]
        void Invoke(long lAttachHandle, long lSequence, int nState, long recvedLen, long totalLen);
    }
}
