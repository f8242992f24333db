// Stands in for the Android/Java runtime (Mono.Android/Java.Interop: Android.Runtime); it is not that product.
using System.Collections;
using System.Runtime.InteropServices;
using Java.Interop;

namespace Android.Runtime
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class RegisterAttribute : Attribute
    {
        public RegisterAttribute(string name)
        {
            Name = name;
        }

        public RegisterAttribute(string name, string signature, string connector) : this(name)
        {
            Signature = signature;
            Connector = connector;
        }

        public string Name { get; }
        public string? Signature { get; set; }
        public string? Connector { get; set; }
        public bool DoNotGenerateAcw { get; set; }
    }

    public enum JniHandleOwnership
    {
        DoNotTransfer = 0,
        TransferLocalRef = 1,
    }

    public interface IJavaObject : IDisposable
    {
        IntPtr Handle { get; }
    }

    public class XAPeerMembers : JniPeerMembers
    {
        public XAPeerMembers(string jniPeerTypeName, Type managedPeerType) : base(jniPeerTypeName, managedPeerType)
        {
        }
    }

    [StructLayout(LayoutKind.Explicit)]
    public struct JValue
    {
        /// <summary>
        /// Only int, long and reference slots exist here, while the Mono.Android JValue also has
        /// boolean, byte, char, short, float and double constructors.
        /// </summary>
        [FieldOffset(0)] int i;
        [FieldOffset(0)] long j;
        [FieldOffset(0)] IntPtr l;

        public JValue(int value)
        {
            this = default;
            i = value;
        }

        public JValue(long value)
        {
            this = default;
            j = value;
        }

        public JValue(IJavaObject? value)
        {
            this = default;
            l = value?.Handle ?? IntPtr.Zero;
        }

        internal object Get(char kind) => kind switch
        {
            'I' => (object)i,
            'J' => (object)j,
            'L' => (object)l,
            _ => throw new NotSupportedException("JValue slot of kind " + kind),
        };
    }

    public static class JNINativeWrapper
    {
        /// <summary>
        /// Returns the delegate unchanged, while the Mono.Android version wraps it so an exception
        /// thrown in managed code is passed on to Java.
        /// </summary>
        public static Delegate CreateDelegate(Delegate dlg) => dlg;
    }

    // Local, global and weak references share one id; objects live as long as the process.
    public static class JNIEnv
    {
        public static void DeleteLocalRef(IntPtr jobject) { }

        public static void DeleteGlobalRef(IntPtr jobject) { }

        public static IntPtr NewGlobalRef(IntPtr jobject) => jobject;

        public static IntPtr ToLocalJniHandle(IJavaObject? value) => value?.Handle ?? IntPtr.Zero;

        public static IntPtr NewString(string? text) => Jvm.NewString(text);

        /// <summary>
        /// transfer is ignored here, while in Mono.Android TransferLocalRef also deletes the passed
        /// local reference.
        /// </summary>
        public static string? GetString(IntPtr value, JniHandleOwnership transfer) => Jvm.GetString(value);

        public static IntPtr NewArray(byte[]? array) => (IntPtr)Jvm.ToJava(array, typeof(byte[]));

        public static IntPtr NewArray(char[]? array) => (IntPtr)Jvm.ToJava(array, typeof(char[]));

        public static void CopyArray(IntPtr src, byte[] dest) => Array.Copy(Jvm.GetArray(src), dest, dest.Length);

        public static void CopyArray(IntPtr src, char[] dest) => Array.Copy(Jvm.GetArray(src), dest, dest.Length);

        public static IntPtr GetObjectClass(IntPtr jobject) => Jvm.FindClass(Jvm.ClassName(jobject));

        public static string GetClassNameFromInstance(IntPtr jobject) => Jvm.ClassName(jobject).Replace('/', '.');

        public static bool IsInstanceOf(IntPtr obj, IntPtr clazz) => Jvm.IsInstanceOf(obj, Jvm.GetString(clazz)!);

        /// <summary>
        /// kls is ignored and any name gets an id, while the real lookup throws NoSuchMethodError
        /// when the class lacks the method.
        /// </summary>
        public static IntPtr GetMethodID(IntPtr kls, string name, string signature) => Jvm.MethodId(name + "." + signature);

        public static unsafe void CallVoidMethod(IntPtr jobject, IntPtr jmethod, JValue* parms)
        {
            var id = Jvm.GetString(jmethod)!;
            Jvm.Invoke(jobject, id, Jvm.Args(id, parms));
        }
    }

    // A live, fixed-length view of a Java array: element writes go to the array itself.
    public sealed class JavaArray<T> : IList<T>
    {
        readonly IntPtr handle;
        readonly Array items;

        JavaArray(IntPtr handle)
        {
            this.handle = handle;
            items = Jvm.GetArray(handle);
        }

        public static JavaArray<T>? FromJniHandle(IntPtr handle, JniHandleOwnership transfer) =>
            handle == IntPtr.Zero ? null : new JavaArray<T>(handle);

        public static IntPtr ToLocalJniHandle(IList<T>? value) =>
            value is JavaArray<T> a ? a.handle : value == null ? IntPtr.Zero : Jvm.NewArray(typeof(T), value.Count, i => value[i]);

        public T this[int index]
        {
            get => (T)Jvm.ToManaged(items.GetValue(index), typeof(T))!;
            set => items.SetValue(Jvm.ToJava(value, typeof(T)), index);
        }

        public int Count => items.Length;
        public bool IsReadOnly => false;

        public int IndexOf(T item)
        {
            for (int i = 0; i < Count; i++)
                if (EqualityComparer<T>.Default.Equals(this[i], item))
                    return i;
            return -1;
        }

        public bool Contains(T item) => IndexOf(item) >= 0;

        public void CopyTo(T[] array, int arrayIndex)
        {
            for (int i = 0; i < Count; i++)
                array[arrayIndex + i] = this[i];
        }

        public IEnumerator<T> GetEnumerator()
        {
            for (int i = 0; i < Count; i++)
                yield return this[i];
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        public void Add(T item) => throw new NotSupportedException("A Java array has a fixed length.");
        public void Clear() => throw new NotSupportedException("A Java array has a fixed length.");
        public void Insert(int index, T item) => throw new NotSupportedException("A Java array has a fixed length.");
        public bool Remove(T item) => throw new NotSupportedException("A Java array has a fixed length.");
        public void RemoveAt(int index) => throw new NotSupportedException("A Java array has a fixed length.");
    }
}
