/*
 * Lets C# code implement the Java face-find state callback, receiving an attach handle, user data,
 * a state object and a sequence number.
 */
using Android.Runtime;
using System;

namespace Com.Company.NetSDK
{
    [global::Android.Runtime.Register("com/company/NetSDK/CB_fFaceFindStateCallBack", "", "Com.Company.NetSDK.ICB_fFaceFindStateCallBackInvoker")]
    public interface ICB_fFaceFindStateCallBack : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// The parameter order must match the signature: two longs, then the state object, then an
        /// int.
        /// </summary>
        [global::Android.Runtime.Register("invoke", "(JJLcom/company/NetSDK/NET_CB_FACE_FIND_STATE;I)V", "GetInvoke_JJLcom_company_NetSDK_NET_CB_FACE_FIND_STATE_IHandler:Com.Company.NetSDK.ICB_fFaceFindStateCallBackInvoker, NewMelnonexSdk")]
        void Invoke(long attachHandle, long userData, NET_CB_FACE_FIND_STATE info, int sequenceNo);
    }
}
