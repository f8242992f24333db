/*
 * Calls static INetSDK methods against a VideoDevice and checks both their return values and the
 * changes to the device's public state: Config, Routes, Pushers, tours and monitors. Callback
 * interfaces are implemented by small Java.Lang.Object subclasses that append one string per
 * invocation to their own Log, so tests compare logged lines in order. Each test starts with
 * Connect to get the device and a login handle. The device's Open turns a job or subscription name
 * into a sub-handle. Wrapping d.Relay as a callback interface pushes events back to whoever
 * subscribed.
 */
using System.Text;
using Android.Runtime;
using Com.Company.NetSDK;
using NetSdkDevice;
using Xunit;

namespace NetSdk.Tests;

// INetSDK calls through the binding against the device stand-in.
public class DeviceJobTests
{
    /// <summary>
    /// Deriving from Java.Lang.Object lets these instances be passed where the binding expects Java
    /// callback objects.
    /// </summary>
    class Seen : Java.Lang.Object { public readonly List<string> Log = new(); }
    sealed class Gyro : Seen, ICB_fNotifyGyroDataCallBack { public void Invoke(long h, NET_NOTIFY_GYRO_DATA_INFO i) => Log.Add($"gyro {i.DbAccelX}"); }
    sealed class Brand : Seen, ICB_fNotifyClassBrandCallBack { public void Invoke(long h, NET_CB_CLASS_BRAND_INFO i) => Log.Add($"brand {h}"); }
    /// <summary>
    /// The message arrives as Java.Lang.Object; the cast only succeeds for the Java.Lang.Integer
    /// payloads the tests send.
    /// </summary>
    sealed class Ptz : Seen, ICB_fPTZStatusProcCallBack { public void Invoke(long h, long seq, Java.Lang.Object msg, int len) => Log.Add($"ptz {seq} {((Java.Lang.Integer)msg).IntValue()}"); }
    sealed class Post : Seen, ICB_fPostLoginTask { public void Invoke(int i, NET_POST_LOGIN_TASK t) => Log.Add($"post {i} {t.LLoginID} {t.PchDVRIP}"); }
    sealed class Files : Seen, ICB_fQueryRecordFileCallBack { public void Invoke(long h, NET_RECORDFILE_INFO f, int n, int left) => Log.Add($"files {n}"); }
    /// <summary>
    /// One object serves as both playback callbacks: the position overload logs total and done, and
    /// the data overload logs the buffer length and returns len.
    /// </summary>
    sealed class Play : Seen, ICB_fDownLoadPosCallBack, ICB_fDataCallBack
    {
        public void Invoke(long h, int total, int done) => Log.Add($"pos {total} {done}");
        public int Invoke(long h, int type, byte[] data, int len) { Log.Add($"data {data.Length}"); return len; }
    }

    /// <summary>
    /// Logs in with the same credentials given to the constructor, so the handle is expected to be
    /// nonzero; a wrong password yields 0, as the error test checks.
    /// </summary>
    static (VideoDevice, long) Connect()
    {
        var d = new VideoDevice("SN-0042", "127.0.0.1", 37777, "admin", "pw", "Gate", "Yard");
        return (d, d.Login("admin", "pw"));
    }

    static byte[] Bytes(string s) => Encoding.UTF8.GetBytes(s);
    /// <summary>
    /// Decodes a zero-terminated fixed buffer, dropping everything from the first 0 onward so
    /// unused padding never reaches the string.
    /// </summary>
    static string Text(IList<byte>? b) => Encoding.UTF8.GetString(b!.TakeWhile(x => x != 0).ToArray());
    /// <summary>
    /// Wraps a raw JNI handle without taking ownership of the reference; GetObject throws
    /// InvalidCastException when the Java object does not implement T, which the last test relies
    /// on.
    /// </summary>
    static T Wrap<T>(IntPtr h) where T : class, IJavaObject => Java.Lang.Object.GetObject<T>(h, JniHandleOwnership.DoNotTransfer)!;

    [Fact]
    public void QueriesDeviceStateInfoAndChannelNames()
    {
        var (_, login) = Connect();
        var net = new NET_DEV_NETWORK_INFO();
        var pg4 = new NET_PG4_DEVICE_INFO();
        var names = new byte[32];
        var length = new Java.Lang.Integer(0);

        Assert.True(INetSDK.QueryDevState(login, VideoDevice.StateNetwork, net, 1000));
        Assert.True(INetSDK.QueryDevInfo(login, VideoDevice.InfoDevice, null!, pg4, null!, 1000));
        Assert.True(INetSDK.QueryChannelName(login, names, length, 1000));
        // The output structure must match the requested state, so a NET_PG4_DEVICE_INFO passed for
        // StateNetwork is expected to fail.
        Assert.False(INetSDK.QueryDevState(login, VideoDevice.StateNetwork, pg4, 1000));
        Assert.Equal(("127.0.0.1", 37777, "SN-0042", "127.0.0.1"), (Text(net.SzDevIP), net.NDevPort, Text(pg4.SzSN), Text(pg4.StIPv4.SzIpaddr)));
        // Names come back zero-terminated one after another, and length counts every byte written:
        // 4 + 1 + 4 + 1 = 10.
        Assert.Equal("Gate\0Yard\0", Encoding.UTF8.GetString(names, 0, length.IntValue()));
    }

    [Fact]
    public void PacksParsesAndDeletesConfiguration()
    {
        var (d, login) = Connect();
        var title = new NET_OSD_PICTURE_TITLE { BEncodeBlend = true, NWidth = 640, SzName = Bytes("logo"), StuRect = new NET_RECT { NLeft = 8, NBottom = 90 } };
        var buffer = new char[512];
        var back = new NET_OSD_PICTURE_TITLE();

        Assert.True(INetSDK.PacketData("PictureTitle", title, buffer, buffer.Length));
        Assert.True(INetSDK.ParseData("PictureTitle", buffer, back, null!));
        // NHeight was never set on the source, so it parses back as 0.
        Assert.Equal((true, 640, 0, "logo", 8, 90), (back.BEncodeBlend, back.NWidth, back.NHeight, Text(back.SzName), back.StuRect.NLeft, back.StuRect.NBottom));
        // Parsing under another command name, into a different structure type, or packing into
        // only 8 chars are each expected to fail.
        Assert.False(INetSDK.ParseData("TimeTitle", buffer, back, null!));
        Assert.False(INetSDK.ParseData("PictureTitle", buffer, new NET_RECT(), null!));
        Assert.False(INetSDK.PacketData("PictureTitle", title, new char[8], 8));

        // Stores the packed text without its trailing zero padding under the command key, so the
        // first delete finds it and the second, with the key gone, fails.
        d.Config["PictureTitle"] = new string(buffer).TrimEnd('\0');
        var delete = new NET_IN_DELETECFG { SzCommand = "PictureTitle" };
        Assert.True(INetSDK.DeleteDevConfig(login, delete, new NET_OUT_DELETECFG(), 1000));
        Assert.False(INetSDK.DeleteDevConfig(login, delete, new NET_OUT_DELETECFG(), 1000));
    }

    [Fact]
    public void SearchesRecordsByCondition()
    {
        var (d, login) = Connect();
        d.AddRecord(new NET_RECORD_CARD_INFO { SzCardNo = Bytes("A1"), NType = 1 });
        d.AddRecord(new NET_RECORD_CARD_INFO { SzCardNo = Bytes("B2"), NType = 2 });
        // The test expects the extra arguments 2 and 100 to be what the later mobile-push
        // conditions filter on: channel 2 matches, while a 200 to 300 time window does not.
        d.AddRecord(new NET_RECORD_REGISTER_USER_STATE { SzUserID = Bytes("u7"), BOnline = true }, 2, 100);
        d.AddRecord(new NET_OBJECT_FAVORITES_LIBRARY_RECORDS { NID = 5 });
        d.AddRecord(new NET_REGION_PEOPLE_STAT_INFO { NPeopleNum = 4 });
        var card = new NET_RECORD_CARD_INFO();
        var user = new NET_RECORD_REGISTER_USER_STATE();
        var byCard = new FIND_RECORD_ACCESSCTLCARDREC_CONDITION_EX { BCardNoEnable = true, SzCardNo = Bytes("B2") };

        Assert.True(INetSDK.DoFind(login, 0, byCard, card, 1000));
        Assert.Equal(2, card.NType);
        Assert.False(INetSDK.DoFind(login, 1, byCard, card, 1000));
        Assert.True(INetSDK.DoFind(login, 0, new FIND_RECORD_ACCESSCTLPWD_CONDITION { SzUserID = Bytes("u7") }, user, 1000));
        Assert.Equal(("u7", true), (Text(user.SzUserID), user.BOnline));
        // With the flag enabled, NOnline = 0 asks for offline users; the only user-state record is
        // online, so nothing matches.
        Assert.False(INetSDK.DoFind(login, 0, new FIND_RECORD_REGISTER_USER_STATE_CONDITION { BOnlineEnable = true, NOnline = 0 }, user, 1000));
        Assert.True(INetSDK.DoFind(login, 0, new FIND_RECORD_ACCESS_MOBILE_PUSH_RESULT_INFO_CONDITION { BValidChannel = true, NChannel = 2 }, user, 1000));
        Assert.False(INetSDK.DoFind(login, 0, new FIND_RECORD_ACCESS_MOBILE_PUSH_RESULT_INFO_CONDITION { BValidTime = true, NStartTime = 200, NStopTime = 300 }, user, 1000));
        Assert.True(INetSDK.DoFind(login, 1, new FIND_RECORD_BURN_CASE_CONDITION(), card, 1000));
        Assert.True(INetSDK.DoFindObjectFavoritesLibrary(login, new(), new(), 1000));
        Assert.False(INetSDK.DoFindFaceRecognition(new(), new(), 1000));
        // Returns 1 here with one people-stat record added; an unknown login gives -1, as the
        // error test shows.
        Assert.Equal(1, INetSDK.DoFindNumberStat(login, new(), new()));
    }

    [Fact]
    public void PlaybackAndDownloadsReportPosition()
    {
        var (d, login) = Connect();
        var file = new NET_RECORDFILE_INFO();
        d.AddFile(file, 0, 300);
        d.AddFile(new NET_RECORDFILE_INFO(), 1, 50);
        var play = new Play();
        var transmit = new NET_NETAPP_TRANSMIT_STAT();

        // Advance moves the play position and fires both callbacks. 100 logs position 100 and 100
        // data bytes. While paused it returns false and logs nothing. After switching direction,
        // 40 moves back from 100 to 60.
        var h = INetSDK.PlayBackByRecordFileEx(login, file, play, play);
        Assert.True(d.Advance(h, 100));
        Assert.True(INetSDK.PausePlayBack(h, true));
        Assert.False(d.Advance(h, 100));
        INetSDK.PausePlayBack(h, false);
        Assert.True(INetSDK.PlayBackControlDirection(h, true));
        d.Advance(h, 40);
        Assert.Equal(new[] { "pos 300 100", "data 100", "pos 300 60", "data 40" }, play.Log);
        Assert.True(INetSDK.QueryDevInfo(login, VideoDevice.InfoTransmit, null!, transmit, null!, 1000));
        // The test expects DwBytes to equal the position after reversing, 60.
        Assert.Equal(60, transmit.DwBytes);

        // Channel 5 and the synopsis file are expected to give a 0 handle, while channel 1 and the
        // data-type request give nonzero ones.
        Assert.Equal(0, INetSDK.PlayBackByTime(login, 5, new NET_TIME(), new NET_TIME(), play));
        Assert.NotEqual(0, INetSDK.PlayBackByTimeEx(login, 1, new NET_TIME(), new NET_TIME(), play, play));
        Assert.NotEqual(0, INetSDK.PlayBackByDataType(login, new(), new(), 1000));
        Assert.Equal(0, INetSDK.PlayBackBySynopsisFile(login, new NET_SYNOPSISFILE_INFO(), play, play, null!));
        var download = d.Open(login, "Download", play, total: 10);
        Assert.True(INetSDK.PauseDownload(download, true));
        // Handles are typed by job, so a download handle pauses through PauseDownload but not
        // through PausePlayBack.
        Assert.False(INetSDK.PausePlayBack(download, true));
        Assert.True(INetSDK.PauseLoadPic(d.Open(login, "LoadPic"), true));
    }

    [Fact]
    public void InvokersCarryEventsBothWaysAndEveryDetachEnds()
    {
        var (d, login) = Connect();
        var (gyro, brand, ptz, post, files) = (new Gyro(), new Brand(), new Ptz(), new Post(), new Files());
        var hg = d.Open(login, "Gyro", gyro);
        var hp = d.Open(login, "PTZStatusProc", ptz);
        d.Open(login, "ClassBrand", brand);
        d.Open(login, "PostLoginTask", post);
        d.Open(login, "QueryRecordFile", files);
        var info = new NET_NOTIFY_GYRO_DATA_INFO { DbAccelX = 0.5 };

        // Gyro data arrives twice for hg, once from Fire and once through the relay, producing the
        // two identical log lines.
        d.Fire(hg, hg, info);
        Wrap<ICB_fNotifyGyroDataCallBack>(d.Relay).Invoke(hg, info);
        Wrap<ICB_fNotifyClassBrandCallBack>(d.Relay).Invoke(login, new NET_CB_CLASS_BRAND_INFO());
        Wrap<ICB_fPTZStatusProcCallBack>(d.Relay).Invoke(hp, 7, new Java.Lang.Integer(3), 4);
        Wrap<ICB_fPostLoginTask>(d.Relay).Invoke(2, new NET_POST_LOGIN_TASK { LLoginID = login, PchDVRIP = "127.0.0.1" });
        Wrap<ICB_fQueryRecordFileCallBack>(d.Relay).Invoke(login, new NET_RECORDFILE_INFO(), 4, 0);
        Assert.True(INetSDK.DetachGyro(hg));
        // After DetachGyro, this relay call is expected to reach no one, so gyro.Log stays at two
        // entries.
        Wrap<ICB_fNotifyGyroDataCallBack>(d.Relay).Invoke(hg, info);

        Assert.Equal(new[] { "gyro 0.5", "gyro 0.5" }, gyro.Log);
        Assert.Equal(new[] { $"brand {login}", "ptz 7 3", $"post 2 {login} 127.0.0.1", "files 4" }, brand.Log.Concat(ptz.Log).Concat(post.Log).Concat(files.Log));
        // Covers every INetSDK method named Detach…; the name after the six letters of Detach
        // picks the subscription to open.
        foreach (var m in typeof(INetSDK).GetMethods().Where(m => m.Name.StartsWith("Detach")))
        {
            var h = d.Open(login, m.Name[6..]);
            // The handle goes first, int parameters get 0, and every other parameter type needs a
            // public parameterless constructor for Activator.CreateInstance.
            var args = m.GetParameters().Select((p, i) => i == 0 ? h : p.ParameterType == typeof(int) ? 0 : Activator.CreateInstance(p.ParameterType)).ToArray();
            Assert.True(Convert.ToBoolean(m.Invoke(null, args)), m.Name);
            // A repeated detach on the same handle must report failure.
            Assert.False(Convert.ToBoolean(m.Invoke(null, args)), m.Name);
        }
    }

    [Fact]
    public void DetachByLoginHandleLeavesSubscription()
    {
        var (d, login) = Connect();
        var h = d.Open(login, "Gyro");

        // Only the subscription handle detaches; the login handle fails and leaves the
        // subscription in place, so the next call succeeds.
        Assert.False(INetSDK.DetachGyro(login));
        Assert.True(INetSDK.DetachGyro(h));
    }

    [Fact]
    public void StoppingPtzTourReportsStatus()
    {
        var (d, login) = Connect();
        var ptz = new Ptz();
        // Channel 1 runs tour 3, so stopping index 2 fails and stopping 3 reports through the
        // channel's status callback with seq 1 and message 3.
        d.PtzTours[1] = 3;
        d.AttachPTZStatus(login, new NET_IN_PTZ_STATUS_PROC { NChannel = 1, CbPTZStatusProc = ptz });

        Assert.False(INetSDK.PTZStopTour(login, new NET_IN_PTZ_STOP_TOUR { NChannel = 1, NIndex = 2 }, new(), 1000));
        Assert.True(INetSDK.PTZStopTour(login, new NET_IN_PTZ_STOP_TOUR { NChannel = 1, NIndex = 3 }, new(), 1000));
        Assert.Equal(new[] { "ptz 1 3" }, ptz.Log);
    }

    [Fact]
    public void DecoderQueriesFollowMonitorsAndTours()
    {
        var (d, login) = Connect();
        // With two monitors, index 1 is accepted and index 2 rejected; the tour pair (1, 4) exists
        // until DelTourCombin removes it.
        d.Monitors = 2;
        d.DecoderTours.Add((1, 4));

        Assert.True(INetSDK.QueryDecoderInfo(login, new DEV_DECODER_INFO(), 1000));
        Assert.False(INetSDK.QueryDecoderTVInfo(login, 2, new DEV_DECODER_TV(), 1000));
        Assert.True(INetSDK.QueryDecEncoderInfo(login, 1, new DEV_ENCODER_INFO(), 1000));
        Assert.False(INetSDK.QueryDecChannelFlux(login, 2, new DEV_DECCHANNEL_STATE(), 1000));
        Assert.True(INetSDK.QueryDecoderTour(login, 1, new DEC_TOUR_COMBIN(), 1000));
        Assert.True(INetSDK.DelTourCombin(login, 1, 4, 1000));
        Assert.False(INetSDK.QueryDecoderTour(login, 1, new DEC_TOUR_COMBIN(), 1000));
    }

    [Fact]
    public void DeletesOnlyTheNamedRoutesAndPusherRegistrations()
    {
        var (d, login) = Connect();
        d.Routes.Add(("10.0.0.0", 8, "192.168.1.1"));
        d.Routes.Add(("10.1.0.0", 16, "192.168.1.1"));
        d.Pushers.Add(("app", "reg1"));
        var route = new NET_ROUTE_INFO { SzDestination = Bytes("10.0.0.0"), NMaskLength = 8, SzNextHop = Bytes("192.168.1.1") };
        var routes = new NET_IN_DEL_ROUTE_INFO { NRouteInfoCount = 1, StuRouteInfo = new[] { route } };

        // Deletion matches destination, mask length and next hop together, so only the first route
        // goes and a repeat finds nothing.
        Assert.True(INetSDK.DelRouteInfo(login, routes, new(), 1000));
        Assert.False(INetSDK.DelRouteInfo(login, routes, new(), 1000));
        Assert.Equal(new[] { ("10.1.0.0", 16, "192.168.1.1") }, d.Routes);
        // A registration is removed only when both app ID and register ID match.
        Assert.False(INetSDK.DelMobilePusherNotification(login, new() { SzAppID = Bytes("other"), SzRegisterID = Bytes("reg1") }, new(), 1000));
        Assert.True(INetSDK.DelMobilePusherNotification(login, new() { SzAppID = Bytes("app"), SzRegisterID = Bytes("reg1") }, new(), 1000));
        Assert.Empty(d.Pushers);
    }

    [Fact]
    public void RemainingCallsActOnDeviceState()
    {
        var (d, login) = Connect();
        foreach (var key in new[] { "MobilePushNotify", "MobilePushNotifyCfg", "MobileSubscribe", "MobileSubscribeCfg" })
            d.Config[key] = "{}";
        var post = new Post();
        d.Open(login, "PostLoginTask", post);

        Assert.True(INetSDK.DelMobilePushNotify(login, new(), new(), 1000));
        Assert.True(INetSDK.DelMobilePushNotifyCfg(login, new(), new(), 1000));
        Assert.True(INetSDK.DelMobileSubscribe(login, new(), new(), 1000));
        Assert.True(INetSDK.DelMobileSubscribeCfg(login, new(), new(), 1000));
        // Each of the four Del calls removes its own key, leaving Config empty.
        Assert.Empty(d.Config);
        // An input with no route entries is expected to fail.
        Assert.False(INetSDK.DelRouteInfo(login, new(), new(), 1000));
        Assert.Equal("3,-4", new NET_POINT { Nx = 3, Ny = -4 }.ToCoordinate());
        // Empty structures return 1 and notify the subscribed callback with index 0, the login
        // handle and the device IP.
        Assert.Equal(1, INetSDK.PostLoginTask(new(), new()));
        Assert.Equal(new[] { $"post 0 {login} 127.0.0.1" }, post.Log);
        Assert.True(INetSDK.PowerControl(login, new(), new(), 1000));
        Assert.True(INetSDK.PaasUpsidePassthrough(login, new(), new(), 1000));
        Assert.True(INetSDK.PaasDownsidePassthrough(login, new(), new(), 1000));
        Assert.True(INetSDK.PauseBurn(d.Open(login, "Burn"), true));
        var low = d.Open(login, "LowPowerChannel");
        Assert.True(INetSDK.DestoryLowPowerChannel(low));
        // The handle is already destroyed, so a second call fails.
        Assert.False(INetSDK.DestoryLowPowerChannel(low));
        Assert.True(INetSDK.DestroyTransComChannel(d.Open(login, "TransComChannel")));
    }

    [Fact]
    public void ErrorPathsUnknownHandleNullArgumentWrongInterface()
    {
        var (d, login) = Connect();

        Assert.Equal(0, d.Login("admin", "wrong"));
        // Adding 999 to the login handle gives a handle the device does not know.
        Assert.False(INetSDK.QueryDevState(login + 999, VideoDevice.StateNetwork, new NET_DEV_NETWORK_INFO(), 1000));
        Assert.False(INetSDK.DetachGyro(login + 999));
        Assert.Equal(-1, INetSDK.DoFindNumberStat(login + 999, new(), new()));
        Assert.False(INetSDK.QueryChannelName(login, null!, new Java.Lang.Integer(0), 1000));
        // Neither a null buffer nor a 4-byte buffer can hold the 10 bytes of channel names, so
        // both fail.
        Assert.False(INetSDK.QueryChannelName(login, new byte[4], new Java.Lang.Integer(0), 1000));
        Assert.False(INetSDK.DeleteDevConfig(login, null!, null!, 1000));
        Assert.Equal(-1, INetSDK.PostLoginTask(null!, null!));
        // NET_POINT's Java object does not implement ICB_fPostLoginTask, so wrapping its handle
        // throws.
        Assert.Throws<InvalidCastException>(() => Wrap<ICB_fPostLoginTask>(new NET_POINT().Handle));
    }
}
