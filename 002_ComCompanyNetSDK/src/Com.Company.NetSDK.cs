/*
 * Declares managed views of Java callback interfaces from the com/company/NetSDK Java package, so
 * .NET code on Android can receive callbacks from the SDK. Each interface carries a Register
 * attribute that ties it to its Java type and names an invoker type for wrapping Java objects that
 * implement it. Each Invoke method carries a JNI method name, a signature and a connector string,
 * which the runtime uses to route a Java call to a managed implementation. Implementers must also
 * satisfy IJavaObject and IJavaPeerable, so a Java peer exists that can be handed to the SDK.
 */
namespace Com.Company.NetSDK {
    /// <summary>
    /// The first argument is the Java type name with slashes instead of dots. The empty second
    /// argument leaves the signature unset. The third names the invoker type the runtime uses when
    /// a Java object of this type must be presented as this interface.
    /// </summary>
    [Android.Runtime.RegisterAttribute("com/company/NetSDK/CB_fAttachMiniAlarmPointInfoCB", "", "Com.Company.NetSDK.ICB_fAttachMiniAlarmPointInfoCBInvoker")]
    public interface ICB_fAttachMiniAlarmPointInfoCB : Android.Runtime.IJavaObject, System.IDisposable, Java.Interop.IJavaPeerable {
        /// <summary>
        /// The JNI signature reads as long, long, a NET_MINI_RADAR_NOTIFY_ALARMPOINTINFO object,
        /// long, and a void return, matching the C# parameters in order. Changing either the
        /// signature or the C# parameters alone breaks the binding.
        /// </summary>
        [Android.Runtime.RegisterAttribute("invoke", "(JJLcom/company/NetSDK/NET_MINI_RADAR_NOTIFY_ALARMPOINTINFO;J)V", "GetInvoke_JJLcom_company_NetSDK_NET_MINI_RADAR_NOTIFY_ALARMPOINTINFO_JHandler:Com.Company.NetSDK.ICB_fAttachMiniAlarmPointInfoCBInvoker, NewMelnonexSdk")]
        void Invoke(long p0, long p1, Com.Company.NetSDK.NET_MINI_RADAR_NOTIFY_ALARMPOINTINFO p2, long p3);
    }
    [Android.Runtime.RegisterAttribute("com/company/NetSDK/CB_fAttachSnapRev", "", "Com.Company.NetSDK.ICB_fAttachSnapRevInvoker")]
    public interface ICB_fAttachSnapRev : Android.Runtime.IJavaObject, System.IDisposable, Java.Interop.IJavaPeerable {
        /// <summary>
        /// In the connector, the text before the colon names the handler getter, and the text after
        /// it names the invoker type and the NewMelnonexSdk assembly where that getter is looked
        /// up. Here the signature maps to one long and then one object parameter.
        /// </summary>
        [Android.Runtime.RegisterAttribute("invoke", "(JLcom/company/NetSDK/NET_CB_ATTACH_SNAP_INFO;)V", "GetInvoke_JLcom_company_NetSDK_NET_CB_ATTACH_SNAP_INFO_Handler:Com.Company.NetSDK.ICB_fAttachSnapRevInvoker, NewMelnonexSdk")]
        void Invoke(long p0, Com.Company.NetSDK.NET_CB_ATTACH_SNAP_INFO p1);
    }
    [Android.Runtime.RegisterAttribute("com/company/NetSDK/CB_fAttachSniffer", "", "Com.Company.NetSDK.ICB_fAttachSnifferInvoker")]
    public interface ICB_fAttachSniffer : Android.Runtime.IJavaObject, System.IDisposable, Java.Interop.IJavaPeerable {
        [Android.Runtime.RegisterAttribute("invoke", "(J[BI)V", "GetInvoke_JarrayBIHandler:Com.Company.NetSDK.ICB_fAttachSnifferInvoker, NewMelnonexSdk")]
        void Invoke(long p0, byte[] p1, int p2);
    }
    [Android.Runtime.RegisterAttribute("com/company/NetSDK/CB_fAttachVK", "", "Com.Company.NetSDK.ICB_fAttachVKInvoker")]
    public interface ICB_fAttachVK : Android.Runtime.IJavaObject, System.IDisposable, Java.Interop.IJavaPeerable {
        /// <summary>
        /// (JJILcom/company/NetSDK/NET_VKINFO;)V gives long, long, int, then a NET_VKINFO object,
        /// with no return value.
        /// </summary>
        [Android.Runtime.RegisterAttribute("invoke", "(JJILcom/company/NetSDK/NET_VKINFO;)V", "GetInvoke_JJILcom_company_NetSDK_NET_VKINFO_Handler:Com.Company.NetSDK.ICB_fAttachVKInvoker, NewMelnonexSdk")]
        void Invoke(long p0, long p1, int p2, Com.Company.NetSDK.NET_VKINFO p3);
    }
    [Android.Runtime.RegisterAttribute("com/company/NetSDK/CB_fBurnCheckCallBack", "", "Com.Company.NetSDK.ICB_fBurnCheckCallBackInvoker")]
    public interface ICB_fBurnCheckCallBack : Android.Runtime.IJavaObject, System.IDisposable, Java.Interop.IJavaPeerable {
        [Android.Runtime.RegisterAttribute("invoke", "(JJLcom/company/NetSDK/NET_CB_BURN_CHECK_STATE;)V", "GetInvoke_JJLcom_company_NetSDK_NET_CB_BURN_CHECK_STATE_Handler:Com.Company.NetSDK.ICB_fBurnCheckCallBackInvoker, NewMelnonexSdk")]
        void Invoke(long p0, long p1, Com.Company.NetSDK.NET_CB_BURN_CHECK_STATE p2);
    }
    [Android.Runtime.RegisterAttribute("com/company/NetSDK/CB_fBurnFileCallBack", "", "Com.Company.NetSDK.ICB_fBurnFileCallBackInvoker")]
    public interface ICB_fBurnFileCallBack : Android.Runtime.IJavaObject, System.IDisposable, Java.Interop.IJavaPeerable {
        /// <summary>
        /// (JJII)V is two longs followed by two ints, with a void return.
        /// </summary>
        [Android.Runtime.RegisterAttribute("invoke", "(JJII)V", "GetInvoke_JJIIHandler:Com.Company.NetSDK.ICB_fBurnFileCallBackInvoker, NewMelnonexSdk")]
        void Invoke(long p0, long p1, int p2, int p3);
    }
    [Android.Runtime.RegisterAttribute("com/company/NetSDK/CB_fBusStateCallBack", "", "Com.Company.NetSDK.ICB_fBusStateCallBackInvoker")]
    public interface ICB_fBusStateCallBack : Android.Runtime.IJavaObject, System.IDisposable, Java.Interop.IJavaPeerable {
        /// <summary>
        /// Ljava/lang/Object; binds to Java.Lang.Object, so the third argument arrives untyped. The
        /// implementer must cast or convert it to the Java type the caller passed.
        /// </summary>
        [Android.Runtime.RegisterAttribute("invoke", "(JJLjava/lang/Object;)V", "GetInvoke_JJLjava_lang_Object_Handler:Com.Company.NetSDK.ICB_fBusStateCallBackInvoker, NewMelnonexSdk")]
        void Invoke(long p0, long p1, Java.Lang.Object p2);
    }
    [Android.Runtime.RegisterAttribute("com/company/NetSDK/CB_fCameraStateCallBack", "", "Com.Company.NetSDK.ICB_fCameraStateCallBackInvoker")]
    public interface ICB_fCameraStateCallBack : Android.Runtime.IJavaObject, System.IDisposable, Java.Interop.IJavaPeerable {
        [Android.Runtime.RegisterAttribute("invoke", "(JJLcom/company/NetSDK/NET_CB_CAMERASTATE;)V", "GetInvoke_JJLcom_company_NetSDK_NET_CB_CAMERASTATE_Handler:Com.Company.NetSDK.ICB_fCameraStateCallBackInvoker, NewMelnonexSdk")]
        void Invoke(long p0, long p1, Com.Company.NetSDK.NET_CB_CAMERASTATE p2);
    }
    [Android.Runtime.RegisterAttribute("com/company/NetSDK/CB_fCloudDownload_Process_callback", "", "Com.Company.NetSDK.ICB_fCloudDownload_Process_callbackInvoker")]
    public interface ICB_fCloudDownload_Process_callback : Android.Runtime.IJavaObject, System.IDisposable, Java.Interop.IJavaPeerable {
        /// <summary>
        /// D in (JIDI)V is the JNI code for double, which gives the order long, int, double, int.
        /// </summary>
        [Android.Runtime.RegisterAttribute("invoke", "(JIDI)V", "GetInvoke_JIDIHandler:Com.Company.NetSDK.ICB_fCloudDownload_Process_callbackInvoker, NewMelnonexSdk")]
        void Invoke(long p0, int p1, double p2, int p3);
    }
    [Android.Runtime.RegisterAttribute("com/company/NetSDK/CB_fCrowdDistriStream", "", "Com.Company.NetSDK.ICB_fCrowdDistriStreamInvoker")]
    public interface ICB_fCrowdDistriStream : Android.Runtime.IJavaObject, System.IDisposable, Java.Interop.IJavaPeerable {
        [Android.Runtime.RegisterAttribute("invoke", "(JLcom/company/NetSDK/NET_CB_CROWD_DISTRI_STREAM_INFO;)V", "GetInvoke_JLcom_company_NetSDK_NET_CB_CROWD_DISTRI_STREAM_INFO_Handler:Com.Company.NetSDK.ICB_fCrowdDistriStreamInvoker, NewMelnonexSdk")]
        void Invoke(long p0, Com.Company.NetSDK.NET_CB_CROWD_DISTRI_STREAM_INFO p1);
    }
    [Android.Runtime.RegisterAttribute("com/company/NetSDK/CB_fDataCallBack", "", "Com.Company.NetSDK.ICB_fDataCallBackInvoker")]
    public interface ICB_fDataCallBack : Android.Runtime.IJavaObject, System.IDisposable, Java.Interop.IJavaPeerable {
        [Android.Runtime.RegisterAttribute("invoke", "(JI[BI)I", "GetInvoke_JIarrayBIHandler:Com.Company.NetSDK.ICB_fDataCallBackInvoker, NewMelnonexSdk")]
        int Invoke(long p0, int p1, byte[] p2, int p3);
    }
    [Android.Runtime.RegisterAttribute("com/company/NetSDK/CB_fDataCallBackEx", "", "Com.Company.NetSDK.ICB_fDataCallBackExInvoker")]
    public interface ICB_fDataCallBackEx : Android.Runtime.IJavaObject, System.IDisposable, Java.Interop.IJavaPeerable {
        /// <summary>
        /// This callback also returns an int, but it takes a single NET_DATA_CALL_BACK_INFO object
        /// after the long instead of separate int, byte[] and int arguments.
        /// </summary>
        [Android.Runtime.RegisterAttribute("invoke", "(JLcom/company/NetSDK/NET_DATA_CALL_BACK_INFO;)I", "GetInvoke_JLcom_company_NetSDK_NET_DATA_CALL_BACK_INFO_Handler:Com.Company.NetSDK.ICB_fDataCallBackExInvoker, NewMelnonexSdk")]
        int Invoke(long p0, Com.Company.NetSDK.NET_DATA_CALL_BACK_INFO p1);
    }
    [Android.Runtime.RegisterAttribute("com/company/NetSDK/CB_fDebugInfoCallBack", "", "Com.Company.NetSDK.ICB_fDebugInfoCallBackInvoker")]
    public interface ICB_fDebugInfoCallBack : Android.Runtime.IJavaObject, System.IDisposable, Java.Interop.IJavaPeerable {
        /// <summary>
        /// The signature (J[BI)V is the same as CB_fAttachSniffer's, yet it is bound to a different
        /// Java interface and invoker. The two interfaces cannot be swapped even though their
        /// Invoke shapes match.
        /// </summary>
        [Android.Runtime.RegisterAttribute("invoke", "(J[BI)V", "GetInvoke_JarrayBIHandler:Com.Company.NetSDK.ICB_fDebugInfoCallBackInvoker, NewMelnonexSdk")]
        void Invoke(long p0, byte[] p1, int p2);
    }
}
