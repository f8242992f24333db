// Plays the SDK's Java side and a video device: the handlers of the binding's INetSDK calls; it is not that product.
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using Java.Interop;

namespace NetSdkDevice
{
    public sealed partial class VideoDevice
    {
        // DoFind: the condition class, and the (enable flag, field) pairs it filters on.
        static readonly Dictionary<string, (string? Flag, string Field)[]> conditions = new()
        {
            ["FIND_RECORD_ACCESSCTLCARDREC_CONDITION_EX"] = [("bCardNoEnable.Z", "szCardNo.[B")],
            ["FIND_RECORD_ACCESSCTLPWD_CONDITION"] = [(null, "szUserID.[B")],
            ["FIND_RECORD_REGISTER_USER_STATE_CONDITION"] = [("bUserIDEnable.Z", "szUserID.[B"), ("bOnlineEnable.Z", "nOnline.I")],
            ["FIND_RECORD_BURN_CASE_CONDITION"] = [],
            ["FIND_RECORD_ACCESS_MOBILE_PUSH_RESULT_INFO_CONDITION"] = [("bValidChannel.Z", "nChannel.I"), ("bValidTime.Z", "nStartTime.I")],
        };

        static long J(object? a) => (long)a!;
        static int I(object? a) => (int)a!;
        static IntPtr L(object? a) => (IntPtr)a!;
        static bool Set(params object?[] refs) => refs.All(r => L(r) != IntPtr.Zero);
        static bool Is(object? h, string name) => L(h) != IntPtr.Zero && Jvm.ClassName(L(h)) == Sdk + name;
        bool S(object? login) => sessions.Contains(J(login));
        int Count(string name) => records.Count(r => Jvm.ClassName(r.Record) == Sdk + name);

        static bool Fill(IntPtr h, params (string Id, object Value)[] fields)
        {
            foreach (var (id, v) in fields)
                if (v is string s)
                    JavaData.SetText(h, id, s);
                else
                    Jvm.SetField(h, id, v);
            return true;
        }

        static IntPtr Nested(IntPtr h, string id)
        {
            if ((IntPtr)Jvm.GetField(h, id) == IntPtr.Zero)
                Jvm.SetField(h, id, Jvm.New(id[(id.IndexOf(".L") + 2)..^1]));
            return (IntPtr)Jvm.GetField(h, id);
        }

        Dictionary<string, Func<object?[], object?>> Calls() => new()
        {
            ["QueryDevState"] = a => S(a[0]) && I(a[1]) == StateNetwork && Is(a[2], "NET_DEV_NETWORK_INFO")
                && Fill(L(a[2]), ("szDevIP.[B", Address), ("nDevPort.I", Port)),
            ["QueryDevInfo"] = a => S(a[0]) && (I(a[1]) == InfoDevice && Is(a[3], "NET_PG4_DEVICE_INFO")
                    && Fill(L(a[3]), ("szSN.[B", Serial))
                    && Fill(Nested(L(a[3]), "stIPv4.L" + Sdk + "NET_PG4_NET_INFO;"), ("szIpaddr.[B", Address))
                || I(a[1]) == InfoTransmit && Is(a[3], "NET_NETAPP_TRANSMIT_STAT")
                    && Fill(L(a[3]), ("dwBytes.I", links.Values.Where(l => l.Login == J(a[0])).Sum(l => l.Done)))),
            ["QueryChannelName"] = a => S(a[0]) && Set(a[1], a[2]) && ChannelNames(L(a[1]), L(a[2])),
            ["PacketData"] = a => Set(a[0], a[1], a[2]) && Pack(Jvm.GetString(L(a[0]))!, L(a[1]), L(a[2]), I(a[3])),
            ["ParseData"] = a => Set(a[0], a[1], a[2]) && Parse(Jvm.GetString(L(a[0]))!, L(a[1]), L(a[2])),
            ["DeleteDevConfig"] = a => S(a[0]) && Set(a[1]) && Config.Remove(Jvm.GetString((IntPtr)Jvm.GetField(L(a[1]), "szCommand.Ljava/lang/String;")) ?? ""),
            ["DoFind"] = a => S(a[0]) && Set(a[2], a[3]) && Search(I(a[1]), L(a[2]), L(a[3])),
            ["DoFindObjectFavoritesLibrary"] = a => S(a[0]) && Set(a[1], a[2]) && Count("NET_OBJECT_FAVORITES_LIBRARY_RECORDS") > 0,
            ["DoFindFaceRecognition"] = a => Set(a[0], a[1]) && Count("CANDIDATE_INFO") > 0,
            ["DoFindNumberStat"] = a => S(a[0]) && Set(a[1], a[2]) ? Count("NET_REGION_PEOPLE_STAT_INFO") : -1,
            ["PlayBackByTime"] = a => Set(a[2], a[3]) ? Play(a[0], f => f.Channel == I(a[1]), a[4], null) : 0L,
            ["PlayBackByTimeEx"] = a => Set(a[2], a[3]) ? Play(a[0], f => f.Channel == I(a[1]), a[4], a[5]) : 0L,
            ["PlayBackByTimeEx2"] = a => Set(a[2], a[3]) ? Play(a[0], f => f.Channel == I(a[1]), null, null) : 0L,
            ["PlayBackByRecordFile"] = a => Play(a[0], f => f.File == L(a[1]), a[2], null),
            ["PlayBackByRecordFileEx"] = a => Play(a[0], f => f.File == L(a[1]), a[2], a[3]),
            ["PlayBackBySynopsisFile"] = a => Play(a[0], f => f.File == L(a[1]), a[2], a[3]),
            ["PlayBackByDataType"] = a => Set(a[1], a[2]) ? Play(a[0], f => true, null, null) : 0L,
            ["PlayBackControlDirection"] = a => Do(Find(J(a[0]), "PlayBack"), l => l.Backward = (bool)a[1]!),
            ["PTZStopTour"] = a => S(a[0]) && Set(a[1], a[2])
                && StopTour((int)Jvm.GetField(L(a[1]), "nChannel.I"), (int)Jvm.GetField(L(a[1]), "nIndex.I")),
            ["QueryDecoderInfo"] = a => S(a[0]) && Set(a[1]) && Monitors > 0,
            ["QueryDecoderTVInfo"] = a => S(a[0]) && Set(a[2]) && I(a[1]) >= 0 && I(a[1]) < Monitors,
            ["QueryDecEncoderInfo"] = a => S(a[0]) && Set(a[2]) && I(a[1]) >= 0 && I(a[1]) < Channels.Count,
            ["QueryDecChannelFlux"] = a => S(a[0]) && Set(a[2]) && I(a[1]) >= 0 && I(a[1]) < Channels.Count,
            ["QueryDecoderTour"] = a => S(a[0]) && Set(a[2]) && DecoderTours.Any(t => t.Monitor == I(a[1])),
            ["DelRouteInfo"] = a => S(a[0]) && Set(a[1]) && DelRoutes(L(a[1])),
            ["DelMobilePusherNotification"] = a => S(a[0]) && Set(a[1])
                && Pushers.Remove((JavaData.Text(L(a[1]), "szAppID.[B")!, JavaData.Text(L(a[1]), "szRegisterID.[B")!)),
            ["DelTourCombin"] = a => S(a[0]) && DecoderTours.Remove((I(a[1]), I(a[2]))),
            ["PostLoginTask"] = a => Set(a[0], a[1]) ? ReportSessions() : -1,
            ["PowerControl"] = a => S(a[0]) && Set(a[1], a[2]),
            ["PaasUpsidePassthrough"] = a => S(a[0]) && Set(a[1], a[2]),
            ["PaasDownsidePassthrough"] = a => S(a[0]) && Set(a[1], a[2]),
        };

        // The names, each NUL-terminated, into the caller's buffer; the Integer gets the bytes used.
        bool ChannelNames(IntPtr buffer, IntPtr length)
        {
            var bytes = Encoding.UTF8.GetBytes(string.Concat(Channels.Select(c => c + "\0")));
            var items = (byte[])Jvm.GetArray(buffer);
            if (items.Length < bytes.Length)
                return false;
            bytes.CopyTo(items, 0);
            Jvm.SetField(length, "value.I", bytes.Length);
            return true;
        }

        static bool Pack(string command, IntPtr config, IntPtr buffer, int length)
        {
            var text = new JsonObject { [command] = JavaData.ToJson(config) }.ToJsonString() + "\0";
            var chars = (char[])Jvm.GetArray(buffer);
            if (text.Length > Math.Min(length, chars.Length))
                return false;
            text.CopyTo(0, chars, 0, text.Length);
            return true;
        }

        static bool Parse(string command, IntPtr buffer, IntPtr config)
        {
            var text = new string(((char[])Jvm.GetArray(buffer)).TakeWhile(c => c != '\0').ToArray());
            try
            {
                if (JsonNode.Parse(text)?[command] is not JsonObject o || (string?)o["@class"] != Jvm.ClassName(config))
                    return false;
                JavaData.FromJson(config, o);
                return true;
            }
            catch (JsonException)
            {
                return false;
            }
        }

        // The index-th record of the out-object's class that meets the condition is copied into the out-object.
        bool Search(int index, IntPtr condition, IntPtr result)
        {
            if (!conditions.TryGetValue(Jvm.ClassName(condition)[Sdk.Length..], out var criteria))
                return false;
            var hit = records.Where(r => Jvm.ClassName(r.Record) == Jvm.ClassName(result)
                && criteria.All(c => c.Flag != null && !(bool)Jvm.GetField(condition, c.Flag) || Meets(c.Field, condition, r)))
                .ElementAtOrDefault(index);
            if (hit.Record == IntPtr.Zero)
                return false;
            JavaData.FromJson(result, JavaData.ToJson(hit.Record));
            return true;
        }

        static bool Meets(string field, IntPtr c, (IntPtr Record, int Channel, int Time) r) => field switch
        {
            "nOnline.I" => ((int)Jvm.GetField(c, field) != 0) == (bool)Jvm.GetField(r.Record, "bOnline.Z"),
            "nChannel.I" => (int)Jvm.GetField(c, field) == r.Channel,
            "nStartTime.I" => r.Time >= (int)Jvm.GetField(c, field) && r.Time <= (int)Jvm.GetField(c, "nStopTime.I"),
            _ => JavaData.Text(c, field) == JavaData.Text(r.Record, field),
        };

        // A playback over the device's recordings that the filter picks; 0 when there are none.
        long Play(object? login, Func<(IntPtr File, int Channel, int Size), bool> which, object? position, object? data)
        {
            var total = files.Where(which).Sum(f => f.Size);
            var h = S(login) && total > 0 ? Open(J(login), "PlayBack", position == null ? IntPtr.Zero : L(position), 0, total) : 0;
            if (h != 0)
                links[h].Data = data == null ? IntPtr.Zero : L(data);
            return h;
        }

        // The routes the request names (its first nRouteInfoCount) leave the device's routes; true when one of them was there.
        bool DelRoutes(IntPtr input)
        {
            var routes = (IntPtr)Jvm.GetField(input, "stuRouteInfo.[L" + Sdk + "NET_ROUTE_INFO;");
            return Set(routes) && ((IntPtr[])Jvm.GetArray(routes)).Take((int)Jvm.GetField(input, "nRouteInfoCount.I"))
                .Count(r => Routes.Remove((JavaData.Text(r, "szDestination.[B")!, (int)Jvm.GetField(r, "nMaskLength.I"), JavaData.Text(r, "szNextHop.[B")!))) > 0;
        }

        // A running PTZ tour stops; the PTZ status subscribers of its channel are told which tour it was.
        bool StopTour(int channel, int index)
        {
            if (!PtzTours.TryGetValue(channel, out var running) || running != index)
                return false;
            PtzTours.Remove(channel);
            foreach (var (h, l) in links.Where(p => p.Value.Kind == "PTZStatusProc" && p.Value.Channel == channel).ToArray())
            {
                var message = Jvm.New("java/lang/Integer");
                Jvm.SetField(message, "value.I", index);
                Jvm.Invoke(l.Callback, invokes[Sdk + "CB_fPTZStatusProcCallBack"], h, (long)++l.Sequence, message, 4);
            }
            return true;
        }

        // Each open session is reported to the post-login subscribers; the result is the count of sessions reported.
        int ReportSessions()
        {
            int index = 0;
            foreach (var s in sessions.ToArray())
            {
                var task = Jvm.New(Sdk + "NET_POST_LOGIN_TASK");
                Fill(task, ("bOnline.Z", true), ("lLoginID.J", s), ("pchDVRIP.Ljava/lang/String;", Jvm.NewString(Address)), ("nDVRPort.J", (long)Port));
                foreach (var l in links.Values.Where(l => l.Kind == "PostLoginTask").ToArray())
                    Jvm.Invoke(l.Callback, invokes[Sdk + "CB_fPostLoginTask"], index, task);
                index++;
            }
            return index;
        }
    }
}
