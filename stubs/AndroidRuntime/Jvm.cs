// Stands in for the Android/Java runtime (Mono.Android/Java.Interop): the in-memory Java heap behind the JNI handles; it is not that product.
using System.Reflection;
using Android.Runtime;

namespace Java.Interop
{
    // Java values as handlers see them: Z bool, B sbyte, S short, I int, J long, F float, D double,
    // and every reference (object, array, string, callback) as its IntPtr handle (IntPtr.Zero = null).
    public static class Jvm
    {
        sealed class Obj
        {
            public string Class = "";
            public readonly HashSet<string> Kinds = new HashSet<string> { "java/lang/Object" };
            public readonly Dictionary<string, object> Fields = new Dictionary<string, object>();
            public Array? Items;
            public string? Text;
            public bool Managed;
            public Java.Lang.Object? Strong;
            public WeakReference<Java.Lang.Object>? Weak;
        }

        static readonly object gate = new object();
        static readonly Dictionary<IntPtr, Obj> heap = new Dictionary<IntPtr, Obj>();
        static readonly Dictionary<string, IntPtr> interned = new Dictionary<string, IntPtr>();
        static readonly Dictionary<string, Func<object?[], object?>> statics = new Dictionary<string, Func<object?[], object?>>();
        static readonly Dictionary<string, Func<IntPtr, object?[], object?>> methods = new Dictionary<string, Func<IntPtr, object?[], object?>>();
        static readonly Dictionary<string, Action<IntPtr>> constructors = new Dictionary<string, Action<IntPtr>>();
        static readonly Dictionary<string, Type> classes = new Dictionary<string, Type>();
        static readonly HashSet<Assembly> scanned = new HashSet<Assembly>();
        static long last;

        // A static Java method, by "Name.(signature)Return" as the binding's ids spell it.
        public static void RegisterStatic(string id, Func<object?[], object?> handler)
        {
            lock (gate)
                statics[id] = handler;
        }

        // A Java-side instance method of a class or interface, by "name.(signature)Return".
        public static void DefineMethod(string javaClass, string id, Func<IntPtr, object?[], object?> body)
        {
            lock (gate)
                methods[javaClass + "|" + id] = body;
        }

        // The body of a Java class's constructor: it runs on each new instance of the class or a subclass.
        public static void OnCreate(string javaClass, Action<IntPtr> body)
        {
            lock (gate)
                constructors[javaClass] = body;
        }

        public static IntPtr New(string javaClass, params string[] interfaces)
        {
            var o = new Obj { Class = javaClass };
            o.Kinds.Add(javaClass);
            o.Kinds.UnionWith(interfaces);
            return Construct(o);
        }

        internal static IntPtr NewManaged(Type type)
        {
            var o = new Obj { Class = "acw/" + type.FullName!.Replace('.', '/'), Managed = true };
            o.Kinds.Add(o.Class);
            for (var t = type; t != null; t = t.BaseType)
                Add(o.Kinds, t);
            foreach (var i in type.GetInterfaces())
                Add(o.Kinds, i);
            return Construct(o);
        }

        static void Add(HashSet<string> kinds, Type t)
        {
            if (t.GetCustomAttribute<RegisterAttribute>(false) is { } r && r.Name.Contains('/'))
                kinds.Add(r.Name);
        }

        static IntPtr Construct(Obj o)
        {
            var h = Put(o);
            Action<IntPtr>[] bodies;
            lock (gate)
                bodies = o.Kinds.Where(constructors.ContainsKey).Select(k => constructors[k]).ToArray();
            foreach (var body in bodies)
                body(h);
            return h;
        }

        static IntPtr Put(Obj o)
        {
            lock (gate)
            {
                // Handles come from a counter times 8: the first is 8, none is zero and none is
                // reused, unlike JNI reference slots.
                var h = (IntPtr)(++last * 8);
                heap[h] = o;
                return h;
            }
        }

        static Obj At(IntPtr h)
        {
            lock (gate)
                return heap.TryGetValue(h, out var o) ? o : throw new ArgumentException($"JNI handle 0x{h:x} is not a live Java object.");
        }

        public static string ClassName(IntPtr h) => At(h).Class;

        public static bool IsInstanceOf(IntPtr h, string javaClass) => At(h).Kinds.Contains(javaClass);

        static Type FieldType(char kind) => kind == 'B' ? typeof(sbyte) : StoreType(kind);

        static Type StoreType(char kind) => kind switch
        {
            'Z' => typeof(bool),
            'B' => typeof(byte),
            'C' => typeof(char),
            'S' => typeof(short),
            'I' => typeof(int),
            'J' => typeof(long),
            'F' => typeof(float),
            'D' => typeof(double),
            _ => typeof(IntPtr),
        };

        static char Kind(string id) => id[id.IndexOf('.') + 1];

        // Fields are kept by "name.signature"; an unset field reads as its Java default.
        public static object GetField(IntPtr h, string id)
        {
            var o = At(h);
            lock (gate)
                return o.Fields.TryGetValue(id, out var v) ? v : Activator.CreateInstance(FieldType(Kind(id)))!;
        }

        public static void SetField(IntPtr h, string id, object? value)
        {
            var o = At(h);
            value ??= IntPtr.Zero;
            // The boxed value must be exactly the field's type, such as an int for value.I or an
            // IntPtr for a reference, while JNI's Set...Field calls make no such check.
            if (value.GetType() != FieldType(Kind(id)))
                throw new ArgumentException($"A {value.GetType().Name} cannot be stored in field {id}.");
            lock (gate)
                o.Fields[id] = value;
        }

        // The ids of the fields set on an object (Java reflection over its fields, as far as they hold values).
        public static string[] Fields(IntPtr h)
        {
            var o = At(h);
            lock (gate)
                return o.Fields.Keys.ToArray();
        }

        public static IntPtr NewArray(string elementSignature, int length) =>
            Put(new Obj { Class = "[" + elementSignature, Items = Array.CreateInstance(StoreType(elementSignature[0]), length) });

        // The array's own storage: primitive elements as their type ([B as byte), references as handles.
        public static Array GetArray(IntPtr h) => At(h).Items ?? throw new ArgumentException($"JNI handle 0x{h:x} is not a Java array.");

        public static IntPtr NewString(string? text) => text == null ? IntPtr.Zero : Put(new Obj { Class = "java/lang/String", Text = text });

        public static string? GetString(IntPtr h) => h == IntPtr.Zero ? null : At(h).Text ?? throw new ArgumentException($"JNI handle 0x{h:x} is not a Java string.");

        static IntPtr Intern(string kind, string text)
        {
            lock (gate)
            {
                if (!interned.TryGetValue(kind + text, out var h))
                    interned[kind + text] = h = Put(new Obj { Class = kind, Text = text });
                return h;
            }
        }

        internal static IntPtr FindClass(string name) => Intern("java/lang/Class", name);

        internal static IntPtr MethodId(string id) => Intern("jmethodID", id);

        static List<char> Params(string id)
        {
            var kinds = new List<char>();
            // Array parameters count as references, so (I[BLjava/lang/String;)V gives I, L, L, and
            // each value is read from its argument slot in that order.
            for (int i = id.IndexOf('(') + 1; id[i] != ')'; i++)
            {
                int start = i;
                while (id[i] == '[')
                    i++;
                if (id[i] == 'L')
                    i = id.IndexOf(';', i);
                kinds.Add(id[start] == '[' ? 'L' : id[start]);
            }
            return kinds;
        }

        internal static unsafe object?[] Args(string id, JniArgumentValue* p) => Params(id).Select((k, n) => (object?)p[n].Get(k)).ToArray();

        internal static unsafe object?[] Args(string id, JValue* p) => Params(id).Select((k, n) => (object?)p[n].Get(k)).ToArray();

        internal static object? CallStatic(string id, object?[] args)
        {
            Func<object?[], object?>? handler;
            // Static methods are found by id alone, whatever class the binding names.
            lock (gate)
                statics.TryGetValue(id, out handler);
            if (handler == null)
                throw new Java.Lang.NoSuchMethodError(id);
            return handler(args);
        }

        // Calls a method on a Java object the way Java would: a managed implementation runs its C# code.
        public static object? Invoke(IntPtr target, string id, params object?[] args)
        {
            args = args.Select(a => a is string s ? NewString(s) : a is IJavaObject j ? j.Handle : a ?? IntPtr.Zero).ToArray();
            var peer = Peer(At(target));
            // A Java object whose peer is managed runs the C# method; any other, even one with a
            // live peer, runs the body defined for its Java kinds.
            return peer != null && At(target).Managed ? CallManaged(peer, id, args) : InvokeJava(target, id, args);
        }

        internal static object? InvokeJava(IntPtr target, string id, object?[] args)
        {
            Func<IntPtr, object?[], object?>? body = null;
            lock (gate)
                foreach (var k in At(target).Kinds)
                    if (methods.TryGetValue(k + "|" + id, out body))
                        break;
            if (body == null)
                throw new Java.Lang.NoSuchMethodError(ClassName(target) + "." + id);
            var r = body(target, args);
            return r is string s ? NewString(s) : r is IJavaObject j ? j.Handle : r;
        }

        // Follows the method's connector to its marshal method, as the runtime does; without an Invoker it calls the method itself.
        static object? CallManaged(Java.Lang.Object peer, string id, object?[] args)
        {
            var types = peer.GetType().GetInterfaces().Prepend(peer.GetType());
            foreach (var m in types.SelectMany(t => t.GetMethods()))
            {
                if (m.GetCustomAttribute<RegisterAttribute>() is not { } r || r.Name + "." + r.Signature != id)
                    continue;
                var c = (r.Connector ?? "").Split(':', 2);
                var owner = c.Length > 1 ? Type.GetType(c[1]) : m.DeclaringType;
                var connector = owner?.GetMethod(c[0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
                if (connector != null)
                    return ((Delegate)connector.Invoke(null, null)!).DynamicInvoke(args.Prepend(peer.Handle).Prepend(IntPtr.Zero).ToArray());
                var ps = m.GetParameters();
                var result = m.Invoke(peer, args.Select((a, n) => ToManaged(a, ps[n].ParameterType)).ToArray());
                return m.ReturnType == typeof(void) ? null : ToJava(result, m.ReturnType);
            }
            throw new Java.Lang.NoSuchMethodError(peer.GetType().FullName + "." + id);
        }

        internal static void Bind(IntPtr h, Java.Lang.Object peer)
        {
            var o = At(h);
            lock (gate)
            {
                // A managed object holds its peer strongly, which keeps a callback object alive
                // for Java to call. Others hold only a weak reference, and once it is collected
                // GetObject makes a new peer.
                if (o.Managed)
                    o.Strong = peer;
                else
                    o.Weak = new WeakReference<Java.Lang.Object>(peer);
            }
        }

        internal static void Unbind(IntPtr h, Java.Lang.Object peer)
        {
            lock (gate)
            {
                if (heap.TryGetValue(h, out var o) && Peer(o) == peer)
                    (o.Strong, o.Weak) = (null, null);
            }
        }

        static Java.Lang.Object? Peer(Obj o)
        {
            lock (gate)
                return o.Strong ?? (o.Weak != null && o.Weak.TryGetTarget(out var p) ? p : null);
        }

        // The managed peer of a Java object: the live one, else a new one of the class bound to its Java class (an Invoker for an interface).
        public static object? GetObject(IntPtr h, Type type)
        {
            if (h == IntPtr.Zero)
                return null;
            var o = At(h);
            if (Peer(o) is { } live && type.IsInstanceOfType(live))
                return live;
            var peerType = type;
            if (type.IsInterface)
            {
                var invoker = type.GetCustomAttribute<RegisterAttribute>()?.Connector;
                peerType = (string.IsNullOrEmpty(invoker) ? null : type.Assembly.GetType(invoker))
                    ?? throw new NotSupportedException($"No Invoker for {type.FullName}: a Java-made {o.Class} cannot be wrapped.");
            }
            else if (ClassType(o.Class) is { } bound && type.IsAssignableFrom(bound))
                peerType = bound;
            return Activator.CreateInstance(peerType, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DoNotWrapExceptions, null,
                new object[] { h, JniHandleOwnership.DoNotTransfer }, null);
        }

        static Type? ClassType(string javaClass)
        {
            lock (classes)
            {
                foreach (var a in AppDomain.CurrentDomain.GetAssemblies())
                {
                    // Only this assembly and those that reference it are scanned, each once; when
                    // two types claim the same Java name, the first one found keeps it.
                    if (!scanned.Add(a) || (a != typeof(Jvm).Assembly && a.GetReferencedAssemblies().All(n => n.Name != typeof(Jvm).Assembly.GetName().Name)))
                        continue;
                    foreach (var t in a.GetTypes())
                        if (t.IsPublic && t.IsClass && typeof(Java.Lang.Object).IsAssignableFrom(t) && t.GetCustomAttribute<RegisterAttribute>(false) is { } r)
                            classes.TryAdd(r.Name, t);
                }
                return classes.GetValueOrDefault(javaClass);
            }
        }

        static string Signature(Type t) =>
            t == typeof(bool) ? "Z" : t == typeof(byte) || t == typeof(sbyte) ? "B" : t == typeof(char) ? "C" : t == typeof(short) ? "S"
            : t == typeof(int) ? "I" : t == typeof(long) ? "J" : t == typeof(float) ? "F" : t == typeof(double) ? "D"
            : t == typeof(string) ? "Ljava/lang/String;" : t.IsArray ? "[" + Signature(t.GetElementType()!) : "L" + JavaName(t) + ";";

        static string JavaName(Type t)
        {
            for (var k = t; k != null; k = k.BaseType)
                if (k.GetCustomAttribute<RegisterAttribute>(false) is { } r && r.Name.Contains('/'))
                    return r.Name;
            return "java/lang/Object";
        }

        internal static IntPtr NewArray(Type element, int length, Func<int, object?> at)
        {
            var h = NewArray(Signature(element), length);
            var items = GetArray(h);
            for (int i = 0; i < length; i++)
                items.SetValue(ToJava(at(i), element), i);
            return h;
        }

        // A managed value as Java holds it; a string or array becomes a new Java one.
        internal static object ToJava(object? value, Type type)
        {
            if (type.IsPrimitive)
                return value!;
            if (value is string s)
                return NewString(s);
            if (value is Array a)
                return NewArray(type.GetElementType()!, a.Length, a.GetValue);
            return (value as IJavaObject)?.Handle ?? IntPtr.Zero;
        }

        // A Java value as managed code sees it; a string or array is copied out.
        internal static object? ToManaged(object? value, Type type)
        {
            if (type.IsPrimitive)
                return value;
            var h = (IntPtr)value!;
            if (h == IntPtr.Zero)
                return null;
            if (type == typeof(string))
                return GetString(h);
            if (!type.IsArray)
                return GetObject(h, type);
            var items = GetArray(h);
            var copy = Array.CreateInstance(type.GetElementType()!, items.Length);
            for (int i = 0; i < items.Length; i++)
                copy.SetValue(ToManaged(items.GetValue(i), type.GetElementType()!), i);
            return copy;
        }
    }
}
