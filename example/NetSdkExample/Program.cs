// A caller of the binding against the device stand-in: a session, device queries, a configuration packed and parsed,
// a record search and a subscription detached. Arguments: [card number to search] [channel names...].
using System.Text;
using Com.Company.NetSDK;
using NetSdkDevice;

// The default card number B2 matches one of the three records added below, so a run with no
// arguments finds a record.
var card = args.FirstOrDefault() ?? "B2";
// Every argument after the card number is a channel name. With fewer than two arguments the two
// defaults are used, so channels[0] always exists.
var channels = args.Length > 1 ? args[1..] : new[] { "Gate", "Yard" };
var device = new VideoDevice("SN-0042", "127.0.0.1", 37777, "admin", "admin", channels);
foreach (var (no, type) in new[] { ("A1", 1), ("B2", 2), ("C3", 3) })
    device.AddRecord(new NET_RECORD_CARD_INFO { SzCardNo = Encoding.UTF8.GetBytes(no), NType = type });

var login = device.Login("admin", "admin");
Console.WriteLine($"login handle: {login}");

var net = new NET_DEV_NETWORK_INFO();
Console.WriteLine($"QueryDevState: {INetSDK.QueryDevState(login, VideoDevice.StateNetwork, net, 3000)} -> {Text(net.SzDevIP)}:{net.NDevPort}");
var names = new byte[256];
// After the call, the byte count of the reply is read back from this Java Integer with IntValue().
var length = new Java.Lang.Integer(0);
var ok = INetSDK.QueryChannelName(login, names, length, 3000);
// Only the first length bytes are decoded, then split on zero bytes with empty pieces dropped, so
// a reply of Gate\0Yard\0 gives Gate and Yard.
var list = Encoding.UTF8.GetString(names, 0, length.IntValue()).Split('\0', StringSplitOptions.RemoveEmptyEntries);
Console.WriteLine($"QueryChannelName: {ok} -> {string.Join(", ", list)} ({length.IntValue()} bytes)");

var title = new NET_OSD_PICTURE_TITLE { BEncodeBlend = true, NWidth = 640, NHeight = 480, SzName = Encoding.UTF8.GetBytes(channels[0]), StuRect = new NET_RECT { NRight = 100, NBottom = 40 } };
var buffer = new char[1024];
// TrimEnd drops the unused zero characters left at the end of the 1024-char buffer.
Console.WriteLine($"PacketData: {INetSDK.PacketData("PictureTitle", title, buffer, buffer.Length)} -> {new string(buffer).TrimEnd('\0')}");
var back = new NET_OSD_PICTURE_TITLE();
ok = INetSDK.ParseData("PictureTitle", buffer, back, null!);
Console.WriteLine($"ParseData: {ok} -> name {Text(back.SzName)}, {back.NWidth}x{back.NHeight}, blend {back.BEncodeBlend}, rect right {back.StuRect.NRight} bottom {back.StuRect.NBottom}");

var found = new NET_RECORD_CARD_INFO();
var condition = new FIND_RECORD_ACCESSCTLCARDREC_CONDITION_EX { BCardNoEnable = true, SzCardNo = Encoding.UTF8.GetBytes(card) };
ok = INetSDK.DoFind(login, 0, condition, found, 3000);
Console.WriteLine($"DoFind card {card}: {ok} -> card {Text(found.SzCardNo)}, type {found.NType}");

var gyro = device.Open(login, "Gyro", new GyroPrinter());
device.Fire(gyro, gyro, new NET_NOTIFY_GYRO_DATA_INFO { DbAccelX = 0.25, DbAccelZ = 9.81 });
// The same handle is detached twice, so the output shows the result of a first detach and of a
// repeated one.
Console.WriteLine($"DetachGyro: {INetSDK.DetachGyro(gyro)}, again: {INetSDK.DetachGyro(gyro)}");

// Decodes up to the first zero byte, or the whole list if it has none; null gives an empty string.
static string Text(IList<byte>? bytes) => bytes == null ? "" : Encoding.UTF8.GetString(bytes.TakeWhile(b => b != 0).ToArray());

sealed class GyroPrinter : Java.Lang.Object, ICB_fNotifyGyroDataCallBack
{
    public void Invoke(long lAttachHandle, NET_NOTIFY_GYRO_DATA_INFO info) =>
        Console.WriteLine($"gyro event on {lAttachHandle}: accel x {info.DbAccelX}, z {info.DbAccelZ}");
}
