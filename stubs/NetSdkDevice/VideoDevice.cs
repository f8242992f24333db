// Plays the SDK's Java side and a video device behind the binding's INetSDK calls; it is not that product.
// Choices of this stand-in (the fragment leaves them open): the QueryDevState/QueryDevInfo types below; DoFind's int is the
// index of the match wanted; a pack is NUL-terminated JSON text {"<command>": <object as JavaData writes it>}; a route is named
// by its destination, mask length and next hop, a pusher registration by app id and register id; NET_POINT's coordinate is "nx,ny".
using System.Reflection;
using Android.Runtime;
using Com.Company.NetSDK;
using Java.Interop;

namespace NetSdkDevice
{
    public sealed partial class VideoDevice
    {
        public const int StateNetwork = 1;   // QueryDevState fills a NET_DEV_NETWORK_INFO
        public const int InfoDevice = 1;     // QueryDevInfo fills a NET_PG4_DEVICE_INFO
        public const int InfoTransmit = 2;   // QueryDevInfo fills a NET_NETAPP_TRANSMIT_STAT
        const string Sdk = "com/company/NetSDK/";
        const string RelayClass = "device/EventRelay";

        // A subscription, or a playback, download, burn... session: its kind is the call's name without Detach/Pause/Destroy.
        sealed class Link
        {
            public string Kind = "";
            public long Login;
            public IntPtr Callback, Data;
            public int Channel, Total, Done, Sequence;
            public bool Paused, Backward;
        }

        // The invoke method of each callback interface, by Java name.
        static readonly Dictionary<string, string> invokes = new();
        readonly string user, password;
        readonly HashSet<long> sessions = new();
        readonly Dictionary<long, Link> links = new();
        readonly List<(IntPtr Record, int Channel, int Time)> records = new();
        readonly List<(IntPtr File, int Channel, int Size)> files = new();
        long last = 1000;

        static VideoDevice()
        {
            foreach (var t in typeof(INetSDK).Assembly.GetTypes().Where(t => t.IsInterface))
                if (t.GetCustomAttribute<RegisterAttribute>() is { } r && t.GetMethods().Select(m => m.GetCustomAttribute<RegisterAttribute>()).FirstOrDefault(a => a != null) is { } invoke)
                    invokes.TryAdd(r.Name, invoke.Name + "." + invoke.Signature);
            Jvm.DefineMethod(Sdk + "NET_POINT", "toCoordinate.()Ljava/lang/String;", (h, _) => $"{Jvm.GetField(h, "nx.I")},{Jvm.GetField(h, "ny.I")}");
        }

        public VideoDevice(string serial, string address, int port, string user, string password, params string[] channels)
        {
            (Serial, Address, Port, this.user, this.password) = (serial, address, port, user, password);
            Channels = channels.ToList();
            var relayed = typeof(INetSDK).Assembly.GetTypes()
                .Select(t => t.GetCustomAttribute<RegisterAttribute>() is { Connector: { } c } r && t.IsInterface && t.Assembly.GetType(c) != null ? r.Name : null)
                .OfType<string>().ToArray();
            Relay = Jvm.New(RelayClass, relayed);
            foreach (var i in relayed)
                Jvm.DefineMethod(RelayClass, invokes[i], (self, args) => Deliver(i, args));
            var calls = Calls();
            foreach (var m in typeof(INetSDK).GetMethods(BindingFlags.Public | BindingFlags.Static))
            {
                if (m.GetCustomAttribute<RegisterAttribute>() is not { } r)
                    continue;
                var n = m.Name;
                Func<object?[], object?>? call = calls.TryGetValue(n, out var c) ? c
                    : n.StartsWith("Detach") ? a => End(J(a[0]), n[6..], a.ElementAtOrDefault(1) as int?)
                    : n.StartsWith("Pause") ? a => Do(Find(J(a[0]), n[5..]), l => l.Paused = (bool)a[1]!)
                    : n.StartsWith("Destory") || n.StartsWith("Destroy") ? a => End(J(a[0]), n[7..], null)
                    : n.StartsWith("Del") ? a => S(a[0]) && Set(a[1]) && Config.Remove(n[3..])
                    : null;
                if (call != null)
                    Jvm.RegisterStatic(r.Name + "." + r.Signature, call);
            }
        }

        public string Serial { get; }
        public string Address { get; }
        public int Port { get; }
        public List<string> Channels { get; }
        public int Monitors { get; set; }
        public Dictionary<string, string> Config { get; } = new();
        public Dictionary<int, int> PtzTours { get; } = new();
        public HashSet<(int Monitor, int Combin)> DecoderTours { get; } = new();
        public HashSet<(string Destination, int MaskLength, string NextHop)> Routes { get; } = new();
        public HashSet<(string AppId, string RegisterId)> Pushers { get; } = new();

        // A Java-made object that implements the callback interfaces with Invokers: it passes an event on to the subscribers.
        public IntPtr Relay { get; }

        public long Login(string user, string password)
        {
            if (user != this.user || password != this.password)
                return 0;
            sessions.Add(++last);
            return last;
        }

        // The device's side of an attach or start call: a subscription or session of the kind on a login, 0 for an unknown login.
        public long Open(long login, string kind, IJavaObject? callback = null, int channel = 0, int total = 0) =>
            Open(login, kind, callback?.Handle ?? IntPtr.Zero, channel, total);

        public long AttachPTZStatus(long login, NET_IN_PTZ_STATUS_PROC input) =>
            Open(login, "PTZStatusProc", (IntPtr)Jvm.GetField(input.Handle, "cbPTZStatusProc.L" + Sdk + "CB_fPTZStatusProcCallBack;"), input.NChannel, 0);

        long Open(long login, string kind, IntPtr callback, int channel, int total)
        {
            if (!sessions.Contains(login))
                return 0;
            links[++last] = new Link { Kind = kind, Login = login, Callback = callback, Channel = channel, Total = total };
            return last;
        }

        // A device event: the subscription's callback is invoked with the arguments.
        public object? Fire(long handle, params object?[] args)
        {
            var l = links[handle];
            return Jvm.Invoke(l.Callback, invokes.First(p => Jvm.IsInstanceOf(l.Callback, p.Key)).Value, args);
        }

        public void AddRecord(Java.Lang.Object record, int channel = 0, int time = 0) => records.Add((record.Handle, channel, time));

        public void AddFile(Java.Lang.Object file, int channel, int size) => files.Add((file.Handle, channel, size));

        // Moves a running session on by the bytes (back if its direction is reversed) and reports the position and data.
        public bool Advance(long handle, int bytes)
        {
            if (!links.TryGetValue(handle, out var l) || l.Paused || l.Total == 0)
                return false;
            var step = Math.Clamp(l.Backward ? -bytes : bytes, -l.Done, l.Total - l.Done);
            l.Done += step;
            if (l.Callback != IntPtr.Zero && Jvm.IsInstanceOf(l.Callback, Sdk + "CB_fDownLoadPosCallBack"))
                Jvm.Invoke(l.Callback, "invoke.(JII)V", handle, l.Total, l.Done);
            if (l.Data != IntPtr.Zero && step != 0)
                Jvm.Invoke(l.Data, "invoke.(JI[BI)I", handle, 0, Jvm.NewArray("B", Math.Abs(step)), Math.Abs(step));
            return true;
        }

        object? Deliver(string iface, object?[] args)
        {
            foreach (var (h, l) in links.ToArray())
                if (l.Callback != IntPtr.Zero && Jvm.IsInstanceOf(l.Callback, iface) && (args[0] is not long k || k == h || k == l.Login))
                    Jvm.Invoke(l.Callback, invokes[iface], args);
            return null;
        }

        static bool Do(Link? l, Action<Link> act)
        {
            if (l != null)
                act(l);
            return l != null;
        }

        Link? Find(long handle, string kind) => links.TryGetValue(handle, out var l) && l.Kind == kind ? l : null;

        bool End(long handle, string kind, int? channel)
        {
            var hit = links.FirstOrDefault(p => p.Value.Kind == kind && p.Key == handle && (channel == null || p.Value.Channel == channel));
            return hit.Value != null && links.Remove(hit.Key);
        }
    }
}
