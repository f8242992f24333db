/*
 * Wraps a Java class with integer codes for a voltage state: unknown 0, over 1, normal 2 and under
 * 3. The codes do not follow voltage order, so ranges such as "at or below normal" cannot be
 * worked out by comparing the numbers. The JNI binding lives in the static _members table, and the
 * public constructor creates the Java object.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;

namespace Com.Company.NetSDK
{
    [global::Android.Runtime.Register ("com/company/NetSDK/EM_VOLTAGE_STATE_TYPE", DoNotGenerateAcw=true)]
	public class EM_VOLTAGE_STATE_TYPE : global::Java.Lang.Object, global::Java.IO.ISerializable {
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }
        static readonly JniPeerMembers _members = new XAPeerMembers("com/company/NetSDK/EM_VOLTAGE_STATE_TYPE", typeof (EM_VOLTAGE_STATE_TYPE));

		/// <summary>
		/// Normal is 2, sitting between over at 1 and under at 3. Code that needs to check a state
		/// should test each value for equality rather than use a range.
		/// </summary>
		[Register ("EM_VOLTAGE_STATE_NORMAL")]
		public const int EmVoltageStateNormal = (int) 2;
		[Register ("EM_VOLTAGE_STATE_OVER")]
		public const int EmVoltageStateOver = (int) 1;
		[Register ("EM_VOLTAGE_STATE_UNDER")]
		public const int EmVoltageStateUnder = (int) 3;
		[Register ("EM_VOLTAGE_STATE_UNKNOWN")]
		public const int EmVoltageStateUnknown = (int) 0;
		protected EM_VOLTAGE_STATE_TYPE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe EM_VOLTAGE_STATE_TYPE () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// This returns early when the wrapper already holds a Java object, so that object is
			// neither replaced nor leaked.
			if (Handle != IntPtr.Zero)
				return;

			JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

	}
}
