// Stands in for the Android/Java runtime (Mono.Android/Java.Interop: Java.Lang, Java.IO, Java.Nio); it is not that product.
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    [Register("java/lang/Object", DoNotGenerateAcw = true)]
    public class Object : IJavaObject, IJavaPeerable
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Object", typeof(Object));
        IntPtr handle;

        // A managed subclass (a callback implementation, say) gets a Java object of its own.
        public unsafe Object()
        {
            SetHandle(_members.InstanceMethods.StartCreateInstance("()V", GetType(), null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        public Object(IntPtr handle, JniHandleOwnership transfer)
        {
            if (handle != IntPtr.Zero)
                SetHandle(handle, transfer);
        }

        public IntPtr Handle => handle;

        public JniObjectReference PeerReference => new JniObjectReference(handle);

        public virtual JniPeerMembers JniPeerMembers => _members;

        protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected virtual Type ThresholdType => _members.ManagedPeerType;

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            handle = value;
            if (value != IntPtr.Zero)
                Jvm.Bind(value, this);
        }

        public static T? GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
            (T?)Jvm.GetObject(handle, typeof(T));

        public static T? GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
            GetObject<T>(handle, transfer);

        public void Dispose()
        {
            Dispose(true);
            if (handle != IntPtr.Zero)
                Jvm.Unbind(handle, this);
            handle = IntPtr.Zero;
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) { }
    }

    [Register("java/lang/Integer", DoNotGenerateAcw = true)]
    public sealed class Integer : Object
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Integer", typeof(Integer));

        Integer(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public unsafe Integer(int value) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The Java constructor receives no argument here; the value is written straight into
            // the value field afterwards, whereas Mono.Android passes it to Integer(int).
            SetHandle(_members.InstanceMethods.StartCreateInstance("(I)V", typeof(Integer), null).Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceFields.SetValue("value.I", this, value);
        }

        public override JniPeerMembers JniPeerMembers => _members;

        public int IntValue() => _members.InstanceFields.GetInt32Value("value.I", this);
    }

    /// <summary>
    /// Unlike Mono.Android's Throwable, this one has no Java object or handle.
    /// </summary>
    public class Throwable : System.Exception
    {
        public Throwable(string message) : base(message) { }
    }

    public class NoSuchMethodError : Throwable
    {
        public NoSuchMethodError(string message) : base("java.lang.NoSuchMethodError: " + message) { }
    }
}

namespace Java.IO
{
    public interface ISerializable : IJavaObject, IJavaPeerable
    {
    }
}

namespace Java.Nio
{
    // The binding names this namespace in one using directive and uses nothing from it.
    internal static class NamespaceMarker
    {
    }
}
