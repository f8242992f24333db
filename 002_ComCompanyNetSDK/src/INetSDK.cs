/*
 * Exposes static methods of the Java class INetSDK to C# and forwards each call through JNI. Every
 * method builds a constant "name.signature" key, copies its arguments into a stack buffer of
 * JniArgumentValue slots, and calls the shared _members.StaticMethods with the Invoke method that
 * matches the Java return type (bool, int or long). A managed wrapper argument is passed as its
 * JNI handle, or as a zero handle when it is null. Methods that take wrappers hold them alive in a
 * finally block until the Java call has returned. These methods keep no state of their own beyond
 * _members, so nothing here fixes an order in which they must be called.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Company.NetSDK {
	public partial class INetSDK : global::Java.Lang.Object {

		/// <summary>
		/// Register ties this managed method to the Java method name and its JNI descriptor. The
		/// empty third argument means no connector: a static method cannot be overridden from Java,
		/// so no callback wiring is needed. The descriptor reads as long,
		/// NET_MOBILE_PUSH_NOTIFY_DEL, NET_OUT_DELETECFG and int in, and boolean (Z) out. That
		/// gives four argument slots and a bool result.
		/// </summary>
		[Register ("DelMobilePushNotify", "(JLcom/company/NetSDK/NET_MOBILE_PUSH_NOTIFY_DEL;Lcom/company/NetSDK/NET_OUT_DELETECFG;I)Z", "")]
		public static unsafe bool DelMobilePushNotify (long p0, global::Com.Company.NetSDK.NET_MOBILE_PUSH_NOTIFY_DEL p1, global::Com.Company.NetSDK.NET_OUT_DELETECFG p2, int p3)
		{
			// _members uses this key to find and cache the Java method ID. The name and descriptor
			// are matched by exact string, so any change must be made in the key and the Register
			// attribute together. A key that does not match a Java method fails only when the
			// method is called, not when the code is compiled.
			const string __id = "DelMobilePushNotify.(JLcom/company/NetSDK/NET_MOBILE_PUSH_NOTIFY_DEL;Lcom/company/NetSDK/NET_OUT_DELETECFG;I)Z";
			// The try exists only so that the finally block's KeepAlive calls bound the wrapper
			// objects' lifetime across the native call. It catches nothing, so any exception from
			// the Java side still reaches the caller.
			try {
				// Stack allocation avoids a heap array for each call. This works because the JNI
				// call is synchronous and the buffer is not used after the method returns. The
				// slot count must equal the number of parameters in the descriptor, four here.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// The long overload of JniArgumentValue fills the jlong slot that matches the
				// leading J in the descriptor. Slot order must follow descriptor order.
				__args [0] = new JniArgumentValue (p0);
				// A null wrapper becomes IntPtr.Zero, which reaches Java as a null reference.
				// Otherwise the wrapper's Handle, its JNI object reference, is passed. What the
				// Java method does with null is up to the Java side.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue (p3);
				// InvokeBooleanMethod matches the Z return type. It resolves the method through
				// __id and passes the four slots in order.
				return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			} finally {
				// Without KeepAlive, the garbage collector could treat p1 as dead once its Handle
				// was read. A finalizer could then release the Java reference while Java is still
				// using it. KeepAlive in finally holds both wrappers reachable until the call is
				// over.
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// This method differs from DelMobilePushNotify only in the Java name and in taking
		/// NET_MOBILE_PUSH_NOTIFY_CFG_DEL as its second argument. The output type NET_OUT_DELETECFG
		/// and the trailing int are the same.
		/// </summary>
		[Register ("DelMobilePushNotifyCfg", "(JLcom/company/NetSDK/NET_MOBILE_PUSH_NOTIFY_CFG_DEL;Lcom/company/NetSDK/NET_OUT_DELETECFG;I)Z", "")]
		public static unsafe bool DelMobilePushNotifyCfg (long p0, global::Com.Company.NetSDK.NET_MOBILE_PUSH_NOTIFY_CFG_DEL p1, global::Com.Company.NetSDK.NET_OUT_DELETECFG p2, int p3)
		{
			// The class name inside L...; must be the Java class's full slash-separated name. A
			// binding type with a different Java name would need a new descriptor here and in the
			// attribute.
			const string __id = "DelMobilePushNotifyCfg.(JLcom/company/NetSDK/NET_MOBILE_PUSH_NOTIFY_CFG_DEL;Lcom/company/NetSDK/NET_OUT_DELETECFG;I)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue (p3);
				return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// This method follows the same four-slot pattern, but both object arguments use the paired
		/// NET_IN_/NET_OUT_ types for this method.
		/// </summary>
		[Register ("DelMobilePusherNotification", "(JLcom/company/NetSDK/NET_IN_DEL_MOBILE_PUSHER_NOTIFICATION;Lcom/company/NetSDK/NET_OUT_DEL_MOBILE_PUSHER_NOTIFICATION;I)Z", "")]
		public static unsafe bool DelMobilePusherNotification (long p0, global::Com.Company.NetSDK.NET_IN_DEL_MOBILE_PUSHER_NOTIFICATION p1, global::Com.Company.NetSDK.NET_OUT_DEL_MOBILE_PUSHER_NOTIFICATION p2, int p3)
		{
			const string __id = "DelMobilePusherNotification.(JLcom/company/NetSDK/NET_IN_DEL_MOBILE_PUSHER_NOTIFICATION;Lcom/company/NetSDK/NET_OUT_DEL_MOBILE_PUSHER_NOTIFICATION;I)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue (p3);
				return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// This method has exactly the same descriptor as DelMobilePushNotify, so the method name
		/// in the key is the only thing that picks the Java target. Copying the other method's key
		/// here would silently call the other Java method.
		/// </summary>
		[Register ("DelMobileSubscribe", "(JLcom/company/NetSDK/NET_MOBILE_PUSH_NOTIFY_DEL;Lcom/company/NetSDK/NET_OUT_DELETECFG;I)Z", "")]
		public static unsafe bool DelMobileSubscribe (long p0, global::Com.Company.NetSDK.NET_MOBILE_PUSH_NOTIFY_DEL p1, global::Com.Company.NetSDK.NET_OUT_DELETECFG p2, int p3)
		{
			// The parameter list matches DelMobilePushNotify's, so only "DelMobileSubscribe." at
			// the start of this string tells the two apart.
			const string __id = "DelMobileSubscribe.(JLcom/company/NetSDK/NET_MOBILE_PUSH_NOTIFY_DEL;Lcom/company/NetSDK/NET_OUT_DELETECFG;I)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue (p3);
				return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// This descriptor is identical to DelMobilePushNotifyCfg's, so the Java name alone tells
		/// the two targets apart.
		/// </summary>
		[Register ("DelMobileSubscribeCfg", "(JLcom/company/NetSDK/NET_MOBILE_PUSH_NOTIFY_CFG_DEL;Lcom/company/NetSDK/NET_OUT_DELETECFG;I)Z", "")]
		public static unsafe bool DelMobileSubscribeCfg (long p0, global::Com.Company.NetSDK.NET_MOBILE_PUSH_NOTIFY_CFG_DEL p1, global::Com.Company.NetSDK.NET_OUT_DELETECFG p2, int p3)
		{
			const string __id = "DelMobileSubscribeCfg.(JLcom/company/NetSDK/NET_MOBILE_PUSH_NOTIFY_CFG_DEL;Lcom/company/NetSDK/NET_OUT_DELETECFG;I)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue (p3);
				return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// This is another four-slot call whose request and response types are
		/// NET_IN_DEL_ROUTE_INFO and NET_OUT_DEL_ROUTE_INFO.
		/// </summary>
		[Register ("DelRouteInfo", "(JLcom/company/NetSDK/NET_IN_DEL_ROUTE_INFO;Lcom/company/NetSDK/NET_OUT_DEL_ROUTE_INFO;I)Z", "")]
		public static unsafe bool DelRouteInfo (long p0, global::Com.Company.NetSDK.NET_IN_DEL_ROUTE_INFO p1, global::Com.Company.NetSDK.NET_OUT_DEL_ROUTE_INFO p2, int p3)
		{
			const string __id = "DelRouteInfo.(JLcom/company/NetSDK/NET_IN_DEL_ROUTE_INFO;Lcom/company/NetSDK/NET_OUT_DEL_ROUTE_INFO;I)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue (p3);
				return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Every argument is primitive, so there is no wrapper to keep alive and no try/finally.
		/// The descriptor (JIII)Z means one long and three ints in, boolean out.
		/// </summary>
		[Register ("DelTourCombin", "(JIII)Z", "")]
		public static unsafe bool DelTourCombin (long p0, int p1, int p2, int p3)
		{
			const string __id = "DelTourCombin.(JIII)Z";
			// There are four slots: index 0 holds the long, and indexes 1 to 3 hold p1, p2 and p3
			// in that order. Swapping any two ints would compile but send different values to
			// Java.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			__args [3] = new JniArgumentValue (p3);
			return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
		}

		/// <summary>
		/// This follows the same wrapper pattern, with NET_IN_DELETECFG as the request and the
		/// NET_OUT_DELETECFG output type shared with the delete methods above.
		/// </summary>
		[Register ("DeleteDevConfig", "(JLcom/company/NetSDK/NET_IN_DELETECFG;Lcom/company/NetSDK/NET_OUT_DELETECFG;I)Z", "")]
		public static unsafe bool DeleteDevConfig (long p0, global::Com.Company.NetSDK.NET_IN_DELETECFG p1, global::Com.Company.NetSDK.NET_OUT_DELETECFG p2, int p3)
		{
			const string __id = "DeleteDevConfig.(JLcom/company/NetSDK/NET_IN_DELETECFG;Lcom/company/NetSDK/NET_OUT_DELETECFG;I)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue (p3);
				return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Java methods are looked up by exact name, so the spelling in this attribute and in __id
		/// must match the Java method exactly. Changing it on the C# side alone makes the lookup
		/// fail at call time.
		/// </summary>
		[Register ("DestoryLowPowerChannel", "(J)Z", "")]
		public static unsafe bool DestoryLowPowerChannel (long p0)
		{
			const string __id = "DestoryLowPowerChannel.(J)Z";
			// (J)Z needs a single slot for the long. The boolean Java returns is passed back
			// unchanged.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
		}

		[Register ("DestroyTransComChannel", "(J)Z", "")]
		public static unsafe bool DestroyTransComChannel (long p0)
		{
			const string __id = "DestroyTransComChannel.(J)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
		}

		/// <summary>
		/// This is the first of many one-argument methods. Each takes only the long, needs no
		/// KeepAlive, and differs from the others only in the Java name inside its key.
		/// </summary>
		[Register ("DetachBurnCheckState", "(J)Z", "")]
		public static unsafe bool DetachBurnCheckState (long p0)
		{
			const string __id = "DetachBurnCheckState.(J)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
		}

		[Register ("DetachBurnState", "(J)Z", "")]
		public static unsafe bool DetachBurnState (long p0)
		{
			const string __id = "DetachBurnState.(J)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
		}

		[Register ("DetachBusState", "(J)Z", "")]
		public static unsafe bool DetachBusState (long p0)
		{
			const string __id = "DetachBusState.(J)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
		}

		/// <summary>
		/// The descriptor (J)Z is the same as its neighbours', so the name "DetachCAN" is all that
		/// routes this call.
		/// </summary>
		[Register ("DetachCAN", "(J)Z", "")]
		public static unsafe bool DetachCAN (long p0)
		{
			const string __id = "DetachCAN.(J)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
		}

		[Register ("DetachCameraState", "(J)Z", "")]
		public static unsafe bool DetachCameraState (long p0)
		{
			const string __id = "DetachCameraState.(J)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
		}

		[Register ("DetachClassBrand", "(J)Z", "")]
		public static unsafe bool DetachClassBrand (long p0)
		{
			const string __id = "DetachClassBrand.(J)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
		}

		[Register ("DetachCrowdDistriMap", "(J)Z", "")]
		public static unsafe bool DetachCrowdDistriMap (long p0)
		{
			const string __id = "DetachCrowdDistriMap.(J)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
		}

		[Register ("DetachDebugInfo", "(J)Z", "")]
		public static unsafe bool DetachDebugInfo (long p0)
		{
			const string __id = "DetachDebugInfo.(J)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
		}

		[Register ("DetachDevComm", "(J)Z", "")]
		public static unsafe bool DetachDevComm (long p0)
		{
			const string __id = "DetachDevComm.(J)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
		}

		/// <summary>
		/// As with every (J)Z method here, the long in slot 0 is passed through without any check.
		/// </summary>
		[Register ("DetachDeviceDiscovery", "(J)Z", "")]
		public static unsafe bool DetachDeviceDiscovery (long p0)
		{
			const string __id = "DetachDeviceDiscovery.(J)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
		}

		[Register ("DetachFaceDbDownLoadResult", "(J)Z", "")]
		public static unsafe bool DetachFaceDbDownLoadResult (long p0)
		{
			const string __id = "DetachFaceDbDownLoadResult.(J)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
		}

		[Register ("DetachFaceFindState", "(J)Z", "")]
		public static unsafe bool DetachFaceFindState (long p0)
		{
			const string __id = "DetachFaceFindState.(J)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
		}

		[Register ("DetachGyro", "(J)Z", "")]
		public static unsafe bool DetachGyro (long p0)
		{
			const string __id = "DetachGyro.(J)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
		}

		[Register ("DetachLowRateWPAN", "(J)Z", "")]
		public static unsafe bool DetachLowRateWPAN (long p0)
		{
			const string __id = "DetachLowRateWPAN.(J)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
		}

		/// <summary>
		/// Nothing here interprets the boolean result. Callers decide what false means for this
		/// Java method.
		/// </summary>
		[Register ("DetachMiniRadarAlarmPointInfo", "(J)Z", "")]
		public static unsafe bool DetachMiniRadarAlarmPointInfo (long p0)
		{
			const string __id = "DetachMiniRadarAlarmPointInfo.(J)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
		}

		[Register ("DetachMission", "(J)Z", "")]
		public static unsafe bool DetachMission (long p0)
		{
			const string __id = "DetachMission.(J)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
		}

		[Register ("DetachMonitorWallScene", "(J)Z", "")]
		public static unsafe bool DetachMonitorWallScene (long p0)
		{
			const string __id = "DetachMonitorWallScene.(J)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
		}

		[Register ("DetachNASRepairState", "(J)Z", "")]
		public static unsafe bool DetachNASRepairState (long p0)
		{
			const string __id = "DetachNASRepairState.(J)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
		}

		[Register ("DetachNMPPortStatus", "(J)Z", "")]
		public static unsafe bool DetachNMPPortStatus (long p0)
		{
			const string __id = "DetachNMPPortStatus.(J)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
		}

		/// <summary>
		/// The key string and the Register name must stay in step. Renaming only the C# method has
		/// no effect on which Java method runs.
		/// </summary>
		[Register ("DetachPTZStatusProc", "(J)Z", "")]
		public static unsafe bool DetachPTZStatusProc (long p0)
		{
			const string __id = "DetachPTZStatusProc.(J)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
		}

		[Register ("DetachSnap", "(J)Z", "")]
		public static unsafe bool DetachSnap (long p0)
		{
			const string __id = "DetachSnap.(J)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
		}

		[Register ("DetachSniffer", "(J)Z", "")]
		public static unsafe bool DetachSniffer (long p0)
		{
			const string __id = "DetachSniffer.(J)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
		}

		[Register ("DetachSplitTour", "(J)Z", "")]
		public static unsafe bool DetachSplitTour (long p0)
		{
			const string __id = "DetachSplitTour.(J)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
		}

		/// <summary>
		/// Unlike its neighbours, this method has no trailing int and returns a long (J). It
		/// therefore uses three slots and the Int64 invoke.
		/// </summary>
		[Register ("DetachStatusRTMPManager", "(JLcom/company/NetSDK/NET_IN_RTMP_MANAGER_DETACH_STATUS;Lcom/company/NetSDK/NET_OUT_RTMP_MANAGER_DETACH_STATUS;)J", "")]
		public static unsafe long DetachStatusRTMPManager (long p0, global::Com.Company.NetSDK.NET_IN_RTMP_MANAGER_DETACH_STATUS p1, global::Com.Company.NetSDK.NET_OUT_RTMP_MANAGER_DETACH_STATUS p2)
		{
			const string __id = "DetachStatusRTMPManager.(JLcom/company/NetSDK/NET_IN_RTMP_MANAGER_DETACH_STATUS;Lcom/company/NetSDK/NET_OUT_RTMP_MANAGER_DETACH_STATUS;)J";
			try {
				// There are three slots: the long and the two wrapper handles.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// The Invoke method must match the descriptor's return type. A J return needs
				// InvokeInt64Method, and a mismatched invoke would be called with the wrong return
				// type.
				return _members.StaticMethods.InvokeInt64Method (__id, __args);
			} finally {
				// These are kept alive for the same reason as in the four-slot methods: the
				// handles read into the slots must stay valid for the whole Java call.
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// This method returns to the four-slot pattern, with NET_IN_DETACH_TRANSMIT_INFO and
		/// NET_OUT_DETACH_TRANSMIT_INFO and a trailing int.
		/// </summary>
		[Register ("DetachTransmitInfo", "(JLcom/company/NetSDK/NET_IN_DETACH_TRANSMIT_INFO;Lcom/company/NetSDK/NET_OUT_DETACH_TRANSMIT_INFO;I)Z", "")]
		public static unsafe bool DetachTransmitInfo (long p0, global::Com.Company.NetSDK.NET_IN_DETACH_TRANSMIT_INFO p1, global::Com.Company.NetSDK.NET_OUT_DETACH_TRANSMIT_INFO p2, int p3)
		{
			const string __id = "DetachTransmitInfo.(JLcom/company/NetSDK/NET_IN_DETACH_TRANSMIT_INFO;Lcom/company/NetSDK/NET_OUT_DETACH_TRANSMIT_INFO;I)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue (p3);
				return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// (JI)Z takes a long and an int. Both are primitives, so this method has two slots and no
		/// try/finally.
		/// </summary>
		[Register ("DetachVK", "(JI)Z", "")]
		public static unsafe bool DetachVK (long p0, int p1)
		{
			const string __id = "DetachVK.(JI)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
		}

		[Register ("DetachVTPCallState", "(J)Z", "")]
		public static unsafe bool DetachVTPCallState (long p0)
		{
			const string __id = "DetachVTPCallState.(J)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
		}

		[Register ("DetachVideoAnalyseState", "(J)Z", "")]
		public static unsafe bool DetachVideoAnalyseState (long p0)
		{
			const string __id = "DetachVideoAnalyseState.(J)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
		}

		[Register ("DetachVideoAnalyseTrackProc", "(J)Z", "")]
		public static unsafe bool DetachVideoAnalyseTrackProc (long p0)
		{
			const string __id = "DetachVideoAnalyseTrackProc.(J)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
		}

		[Register ("DetachVideoStatSummary", "(J)Z", "")]
		public static unsafe bool DetachVideoStatSummary (long p0)
		{
			const string __id = "DetachVideoStatSummary.(J)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
		}

		/// <summary>
		/// This is the last of the one-long Detach methods. Its body is the same as the others;
		/// only the key changes.
		/// </summary>
		[Register ("DetachVideoTalk2Cloud", "(J)Z", "")]
		public static unsafe bool DetachVideoTalk2Cloud (long p0)
		{
			const string __id = "DetachVideoTalk2Cloud.(J)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
		}

		/// <summary>
		/// The two object parameters are declared as java.lang.Object in the descriptor, so any
		/// bound Java object can be passed. The compiler does not check which concrete types the
		/// Java method expects. The slots run long, int, object, object, int, five in all.
		/// </summary>
		[Register ("DoFind", "(JILjava/lang/Object;Ljava/lang/Object;I)Z", "")]
		public static unsafe bool DoFind (long p0, int p1, global::Java.Lang.Object p2, global::Java.Lang.Object p3, int p4)
		{
			const string __id = "DoFind.(JILjava/lang/Object;Ljava/lang/Object;I)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				// p2 is already typed as Java.Lang.Object, so the cast adds nothing. The null
				// check still maps a null argument to a zero handle.
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				__args [4] = new JniArgumentValue (p4);
				return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			} finally {
				// Because p2 and p3 are the managed objects here, they are kept alive rather than
				// p1 and p2.
				global::System.GC.KeepAlive (p2);
				global::System.GC.KeepAlive (p3);
			}
		}

		/// <summary>
		/// There is no leading long in this method. Its object arguments take slots 0 and 1, and
		/// the int takes slot 2.
		/// </summary>
		[Register ("DoFindFaceRecognition", "(Lcom/company/NetSDK/NET_IN_DOFIND_FACERECONGNITION;Lcom/company/NetSDK/NET_OUT_DOFIND_FACERECONGNITION;I)Z", "")]
		public static unsafe bool DoFindFaceRecognition (global::Com.Company.NetSDK.NET_IN_DOFIND_FACERECONGNITION p0, global::Com.Company.NetSDK.NET_OUT_DOFIND_FACERECONGNITION p1, int p2)
		{
			const string __id = "DoFindFaceRecognition.(Lcom/company/NetSDK/NET_IN_DOFIND_FACERECONGNITION;Lcom/company/NetSDK/NET_OUT_DOFIND_FACERECONGNITION;I)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2);
				return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			} finally {
				// Here p0 is a wrapper, so it joins p1 in being kept alive through the call.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// This method has no trailing int and returns an int (I) instead of a boolean. It returns
		/// whatever integer Java produces.
		/// </summary>
		[Register ("DoFindNumberStat", "(JLcom/company/NetSDK/NET_IN_DOFINDNUMBERSTAT;Lcom/company/NetSDK/NET_OUT_DOFINDNUMBERSTAT;)I", "")]
		public static unsafe int DoFindNumberStat (long p0, global::Com.Company.NetSDK.NET_IN_DOFINDNUMBERSTAT p1, global::Com.Company.NetSDK.NET_OUT_DOFINDNUMBERSTAT p2)
		{
			const string __id = "DoFindNumberStat.(JLcom/company/NetSDK/NET_IN_DOFINDNUMBERSTAT;Lcom/company/NetSDK/NET_OUT_DOFINDNUMBERSTAT;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				return _members.StaticMethods.InvokeInt32Method (__id, __args);
			} finally {
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// This follows the standard four-slot shape with the NET_IN_/NET_OUT_
		/// object-favorites-library pair.
		/// </summary>
		[Register ("DoFindObjectFavoritesLibrary", "(JLcom/company/NetSDK/NET_IN_DO_FIND_OBJECT_FAVORITES_LIBRARY;Lcom/company/NetSDK/NET_OUT_DO_FIND_OBJECT_FAVORITES_LIBRARY;I)Z", "")]
		public static unsafe bool DoFindObjectFavoritesLibrary (long p0, global::Com.Company.NetSDK.NET_IN_DO_FIND_OBJECT_FAVORITES_LIBRARY p1, global::Com.Company.NetSDK.NET_OUT_DO_FIND_OBJECT_FAVORITES_LIBRARY p2, int p3)
		{
			const string __id = "DoFindObjectFavoritesLibrary.(JLcom/company/NetSDK/NET_IN_DO_FIND_OBJECT_FAVORITES_LIBRARY;Lcom/company/NetSDK/NET_OUT_DO_FIND_OBJECT_FAVORITES_LIBRARY;I)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue (p3);
				return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			} finally {
				// These keep both wrapper arguments alive until the Java call has finished.
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}
	}
}
