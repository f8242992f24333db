// Stands in for the Android/Java runtime (Mono.Android/Java.Interop: Java.Interop); it is not that product.
using System.Reflection;
using System.Runtime.InteropServices;
using Android.Runtime;

namespace Java.Interop
{
    public enum JniObjectReferenceType
    {
        Invalid = 0,
        Local = 1,
        Global = 2,
        WeakGlobal = 3,
    }

    public readonly struct JniObjectReference
    {
        /// <summary>
        /// type is dropped here, while the Java.Interop struct keeps it in its Type property.
        /// </summary>
        public JniObjectReference(IntPtr handle, JniObjectReferenceType type = JniObjectReferenceType.Invalid)
        {
            Handle = handle;
        }

        public IntPtr Handle { get; }
    }

    [StructLayout(LayoutKind.Explicit)]
    public struct JniArgumentValue
    {
        [FieldOffset(0)] bool z;
        [FieldOffset(0)] int i;
        [FieldOffset(0)] long j;
        [FieldOffset(0)] IntPtr l;

        public JniArgumentValue(bool value)
        {
            this = default;
            z = value;
        }

        public JniArgumentValue(int value)
        {
            this = default;
            i = value;
        }

        public JniArgumentValue(long value)
        {
            this = default;
            j = value;
        }

        public JniArgumentValue(IntPtr value)
        {
            this = default;
            l = value;
        }

        internal object Get(char kind) => kind switch
        {
            'Z' => (object)z,
            'I' => (object)i,
            'J' => (object)j,
            'L' => (object)l,
            _ => throw new NotSupportedException("JniArgumentValue slot of kind " + kind),
        };
    }

    public interface IJavaPeerable : IDisposable
    {
        JniObjectReference PeerReference { get; }
        JniPeerMembers JniPeerMembers { get; }
    }

    public sealed class JniType
    {
        public JniType(string classname)
        {
            // Any class name gets a reference here, while the real constructor fails when the VM
            // cannot find the class.
            PeerReference = new JniObjectReference(Jvm.FindClass(classname), JniObjectReferenceType.Global);
        }

        public JniObjectReference PeerReference { get; }
    }

    public class JniPeerMembers
    {
        JniType? peerType;

        public JniPeerMembers(string jniPeerTypeName, Type managedPeerType)
        {
            JniPeerTypeName = jniPeerTypeName;
            ManagedPeerType = managedPeerType;
            InstanceFields = new JniInstanceFields();
            InstanceMethods = new JniInstanceMethods(this);
            StaticMethods = new JniStaticMethods(this);
        }

        public string JniPeerTypeName { get; }
        public Type ManagedPeerType { get; }
        public JniType JniPeerType => peerType ??= new JniType(JniPeerTypeName);
        public JniInstanceFields InstanceFields { get; }
        public JniInstanceMethods InstanceMethods { get; }
        public JniStaticMethods StaticMethods { get; }

        public sealed class JniInstanceFields
        {
            static T Get<T>(string id, IJavaPeerable self) =>
                Jvm.GetField(self.PeerReference.Handle, id) is T v ? v : throw new ArgumentException($"Field {id} is not read as {typeof(T).Name}.");

            public bool GetBooleanValue(string encodedMember, IJavaPeerable self) => Get<bool>(encodedMember, self);
            public sbyte GetSByteValue(string encodedMember, IJavaPeerable self) => Get<sbyte>(encodedMember, self);
            public short GetInt16Value(string encodedMember, IJavaPeerable self) => Get<short>(encodedMember, self);
            public int GetInt32Value(string encodedMember, IJavaPeerable self) => Get<int>(encodedMember, self);
            public long GetInt64Value(string encodedMember, IJavaPeerable self) => Get<long>(encodedMember, self);
            public float GetSingleValue(string encodedMember, IJavaPeerable self) => Get<float>(encodedMember, self);
            public double GetDoubleValue(string encodedMember, IJavaPeerable self) => Get<double>(encodedMember, self);

            public JniObjectReference GetObjectValue(string encodedMember, IJavaPeerable self) =>
                new JniObjectReference(Get<IntPtr>(encodedMember, self), JniObjectReferenceType.Local);

            public void SetValue(string encodedMember, IJavaPeerable self, bool value) => Jvm.SetField(self.PeerReference.Handle, encodedMember, value);
            public void SetValue(string encodedMember, IJavaPeerable self, sbyte value) => Jvm.SetField(self.PeerReference.Handle, encodedMember, value);
            public void SetValue(string encodedMember, IJavaPeerable self, short value) => Jvm.SetField(self.PeerReference.Handle, encodedMember, value);
            public void SetValue(string encodedMember, IJavaPeerable self, int value) => Jvm.SetField(self.PeerReference.Handle, encodedMember, value);
            public void SetValue(string encodedMember, IJavaPeerable self, long value) => Jvm.SetField(self.PeerReference.Handle, encodedMember, value);
            public void SetValue(string encodedMember, IJavaPeerable self, float value) => Jvm.SetField(self.PeerReference.Handle, encodedMember, value);
            public void SetValue(string encodedMember, IJavaPeerable self, double value) => Jvm.SetField(self.PeerReference.Handle, encodedMember, value);
            public void SetValue(string encodedMember, IJavaPeerable self, JniObjectReference value) => Jvm.SetField(self.PeerReference.Handle, encodedMember, value.Handle);
        }

        public sealed class JniInstanceMethods
        {
            readonly JniPeerMembers members;

            internal JniInstanceMethods(JniPeerMembers members)
            {
                this.members = members;
            }

            // The Java constructor runs here; a managed subclass gets its own Java class (its "ACW").
            public unsafe JniObjectReference StartCreateInstance(string constructorSignature, Type declaringType, JniArgumentValue* parameters) =>
                new JniObjectReference(declaringType == members.ManagedPeerType ? Jvm.New(members.JniPeerTypeName) : Jvm.NewManaged(declaringType), JniObjectReferenceType.Local);

            /// <summary>
            /// Empty here, since StartCreateInstance has already built the object, while
            /// Java.Interop only allocates a managed subclass's object there and runs its
            /// constructor in this method. Both methods ignore constructorSignature and parameters,
            /// so no Java constructor receives arguments.
            /// </summary>
            public unsafe void FinishCreateInstance(string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters) { }

            public unsafe JniObjectReference InvokeVirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
                new JniObjectReference((IntPtr)Jvm.InvokeJava(self.PeerReference.Handle, encodedMember, Jvm.Args(encodedMember, parameters))!, JniObjectReferenceType.Local);
        }

        public sealed class JniStaticMethods
        {
            readonly JniPeerMembers members;

            internal JniStaticMethods(JniPeerMembers members)
            {
                this.members = members;
            }

            unsafe object? Call(string id, JniArgumentValue* parameters) =>
                Jvm.CallStatic(id, Jvm.Args(id, parameters));

            /// <summary>
            /// Only boolean, int and long static calls exist here, and the handler's result goes
            /// through Convert, so any convertible value is accepted.
            /// </summary>
            public unsafe bool InvokeBooleanMethod(string encodedMember, JniArgumentValue* parameters) => Convert.ToBoolean(Call(encodedMember, parameters));
            public unsafe int InvokeInt32Method(string encodedMember, JniArgumentValue* parameters) => Convert.ToInt32(Call(encodedMember, parameters));
            public unsafe long InvokeInt64Method(string encodedMember, JniArgumentValue* parameters) => Convert.ToInt64(Call(encodedMember, parameters));
        }
    }
}
