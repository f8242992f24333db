/*
 * Checks that values assigned through the binding's generated properties read back unchanged. It
 * covers floats, doubles, signed bytes, shorts, 64-bit longs, strings, byte and char arrays,
 * nested objects, object arrays and jagged arrays. Array-valued properties return views whose
 * element writes persist but which cannot be resized.
 */
using Com.Company.NetSDK;
using Xunit;

namespace NetSdk.Tests;

// Builds and fills the SDK's data structures through the binding's own properties.
public class DataStructureTests
{
    [Fact]
    public void FieldsOfEveryKindRoundTrip()
    {
        // Latidude keeps the spelling the binding exposes; BOffline reads back as sbyte and
        // StarCount as short, which is why the assertion casts its expected values.
        var gps = new NET_GPS_STATUS_INFO { Latidude = -23.5, BOffline = -1, StarCount = 7, NAlarmState = new[] { 1, 2 } };
        var evt = new DEV_EVENT_FORWARDCOLLISION_WARNNING_INFO
        {
            FHorizontalDistance = 1.5f,
            NChannelID = 3,
            SzName = "cam"u8.ToArray(),
            StuGPSStatusInfo = gps,
            StuRelatingVideoInfo = new[] { new NET_RELATING_VIDEO_INFO { SzVideoPath = new byte[] { 5 } } },
        };
        // 1L << 40 is outside int range, so it checks that LLoginID holds a full 64-bit value.
        var task = new NET_POST_LOGIN_TASK { BOnline = true, LLoginID = 1L << 40, PchDVRIP = "127.0.0.1" };
        var alarm = new NET_CFG_COAXIAL_ALARMLOCAL { SzName = "zone".ToCharArray() };
        var lane = new CFG_LANE { SzDriveDirection = new[] { new byte[] { 1, 2 }, new byte[] { 3 } } };

        Assert.Equal((1.5f, 3, "cam"), (evt.FHorizontalDistance, evt.NChannelID, System.Text.Encoding.ASCII.GetString(evt.SzName!.ToArray())));
        // Assert.Same expects the getter to hand back the very wrapper that was assigned.
        Assert.Same(gps, evt.StuGPSStatusInfo);
        Assert.Equal((-23.5, (sbyte)-1, (short)7, 2), (gps.Latidude, gps.BOffline, gps.StarCount, gps.NAlarmState[1]));
        Assert.Equal(5, evt.StuRelatingVideoInfo![0].SzVideoPath![0]);
        Assert.Equal((true, 1L << 40, "127.0.0.1"), (task.BOnline, task.LLoginID, task.PchDVRIP));
        Assert.Equal("zone", new string(alarm.SzName.ToArray()));
        Assert.Equal(new byte[] { 3 }, lane.SzDriveDirection[1]);
        // Enum-style types expose int constants, with NetEmDoorStateOff expected to be 2, and
        // still construct as objects with a live handle.
        Assert.NotEqual(IntPtr.Zero, new NET_EM_DOOR_STATE().Handle);
        Assert.Equal(2, NET_EM_DOOR_STATE.NetEmDoorStateOff);
    }

    [Fact]
    public void WriteThroughArrayViewIsSeenByNextRead()
    {
        var evt = new DEV_EVENT_FORWARDCOLLISION_WARNNING_INFO
        {
            SzName = new byte[4],
            StuRelatingVideoInfo = new[] { new NET_RELATING_VIDEO_INFO() },
        };

        evt.SzName![1] = 9;
        evt.StuRelatingVideoInfo![0].SzVideoPath = new byte[] { 7 };

        Assert.Equal(9, evt.SzName![1]);
        Assert.Equal(7, evt.StuRelatingVideoInfo![0].SzVideoPath![0]);
        // Element writes succeed, but the view has a fixed length, so Add is expected to throw
        // NotSupportedException.
        Assert.Throws<NotSupportedException>(() => evt.SzName!.Add(1));
    }
}
