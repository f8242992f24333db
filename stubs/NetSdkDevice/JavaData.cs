// Plays the SDK's Java side and a video device (how it reads and writes Java objects); it is not that product.
using System.Text;
using System.Text.Json.Nodes;
using Java.Interop;

namespace NetSdkDevice
{
    // A Java object as JSON: {"@class": name, "<field id>": value}; nested objects and arrays follow their signature.
    static class JavaData
    {
        public static JsonObject ToJson(IntPtr h)
        {
            var o = new JsonObject { ["@class"] = Jvm.ClassName(h) };
            foreach (var id in Jvm.Fields(h))
                o[id] = Node(Sig(id), Jvm.GetField(h, id));
            return o;
        }

        public static void FromJson(IntPtr h, JsonObject o)
        {
            foreach (var (id, n) in o)
                if (id != "@class")
                    Jvm.SetField(h, id, Value(Sig(id), n, Jvm.GetField(h, id).GetType()));
        }

        static string Sig(string id) => id[(id.IndexOf('.') + 1)..];

        static JsonNode? Node(string sig, object v)
        {
            if (sig[0] is not ('L' or '['))
                return sig[0] == 'Z' ? (bool)v : sig[0] is 'F' or 'D' ? Convert.ToDouble(v) : (JsonNode)Convert.ToInt64(v);
            var h = (IntPtr)v;
            if (h == IntPtr.Zero)
                return null;
            if (sig == "Ljava/lang/String;")
                return Jvm.GetString(h);
            if (sig[0] == 'L')
                return ToJson(h);
            return new JsonArray(Jvm.GetArray(h).Cast<object>().Select(e => Node(sig[1..], e)).ToArray());
        }

        static object Value(string sig, JsonNode? n, Type t)
        {
            if (t == typeof(bool))
                return n!.GetValue<bool>();
            if (t != typeof(IntPtr))
                return t == typeof(float) || t == typeof(double) ? Convert.ChangeType(n!.GetValue<double>(), t) : Convert.ChangeType(n!.GetValue<long>(), t);
            if (n == null)
                return IntPtr.Zero;
            if (sig == "Ljava/lang/String;")
                return Jvm.NewString(n.GetValue<string>());
            if (sig[0] == 'L')
            {
                var h = Jvm.New((string)n["@class"]!);
                FromJson(h, n.AsObject());
                return h;
            }
            var list = n.AsArray();
            var a = Jvm.NewArray(sig[1..], list.Count);
            var items = Jvm.GetArray(a);
            for (int i = 0; i < list.Count; i++)
                items.SetValue(Value(sig[1..], list[i], items.GetType().GetElementType()!), i);
            return a;
        }

        // A byte-array field holds NUL-terminated UTF-8 text; an existing buffer is written in place.
        public static void SetText(IntPtr h, string id, string text)
        {
            var bytes = Encoding.UTF8.GetBytes(text);
            var a = (IntPtr)Jvm.GetField(h, id);
            if (a == IntPtr.Zero)
                Jvm.SetField(h, id, a = Jvm.NewArray("B", bytes.Length));
            var items = (byte[])Jvm.GetArray(a);
            Array.Clear(items);
            Array.Copy(bytes, items, Math.Min(bytes.Length, items.Length));
        }

        public static string? Text(IntPtr h, string id)
        {
            var a = (IntPtr)Jvm.GetField(h, id);
            return a == IntPtr.Zero ? null : Encoding.UTF8.GetString(((byte[])Jvm.GetArray(a)).TakeWhile(b => b != 0).ToArray());
        }
    }
}
