// Stand-in for an alarm panel (a device): its wireless device table; not the product.
// EEPROM family: enrol {0x20, type, id, slot} answers IN_PROGRESS, then DONE on the repeat (the device "transmits"),
// EXISTS_DEVICE_ID for a used slot; delete {0x21, id, slotHi, slotLo} clears it or answers CMD_REMOTE_LINK_SET (none there).
// Table (InterpreterInformation.ReadWirelessDevicesWrapper): slot i = 4-byte RF code at base + 4 i, 0 = free; the code
// given is {A0, type, id, slot}. Slots 101.. are remote controls: control n's record at 0x6F60 + 10 (n - 1), [3] bit b =
// button b + 1 enrolled. 0x35 answers at [7..9] bit n = slot n + 1 holds a device (zones with a wireless sensor),
// 0x36 (wireless sensors status) the same for 48 zones at [4..9]. Type 7 links an IP camera to a zone
// (IpCameraSmartDataSource): enrol {0x20, 7, camera, zone} keeps the zone at IP_CAMERA_ZONE + camera, delete
// {0x21, 7, 0, zone} clears the cameras linked to that zone; both answer DONE.
using System;
using System.Linq;
using Amt2k.Core.DotnetStandard;
using Amt2k.Protocol.DotnetStandard;

namespace PanelStandIn
{
    public partial class PanelServer
    {
        private int? _enrolling;

        public int WirelessTable => Model == "AMT 4010 Smart" ? (int)RegionToRead.WIRELESS_DEVICES_1 : (int)RegionToRead.WIRELESS_DEVICES_1_AMT2018_E_SMART;

        public int WirelessSlots => Model == "AMT 4010 Smart" ? 128 : 320;

        /// <summary>The RF code kept in a wireless slot, 0 when free.</summary>
        public uint WirelessDevice(int slot)
        {
            int at = WirelessTable + slot * 4;
            return (uint)(Memory[at] << 24 | Memory[at + 1] << 16 | Memory[at + 2] << 8 | Memory[at + 3]);
        }

        /// <summary>Gives a zone a sensor: ZonesWithSensor on the 8000 family, a sensor (type 1) enrolled in the zone's slot on the EEPROM family.</summary>
        public void AddSensor(int zone)
        {
            if (IsAmt8000Family)
            {
                ZonesWithSensor[zone - 1] = true;
                return;
            }
            Enrol(zone, 1, 1);
        }

        private void Enrol(int slot, byte type, byte id)
        {
            new byte[] { 0xA0, type, id, (byte)slot }.CopyTo(Memory, WirelessTable + slot * 4);
        }

        private byte[] LinkCamera(bool add, byte camera, byte zone)
        {
            int at = (int)RegionToRead.IP_CAMERA_ZONE;
            for (int i = 0; i < 4; i++)
            {
                if (add ? i == camera : Memory[at + i] == zone)
                {
                    Memory[at + i] = add ? zone : (byte)0;
                }
            }
            Events.Add((add ? "link camera " : "unlink camera ") + camera + " zone " + zone);
            return new[] { (byte)CommandTypes.CMD_ADD_NEW_WIRELESS_DEVICE_ANSWER_DONE };
        }

        private byte[] AnswerWireless(CommandTypes cmd, byte[] p)
        {
            if (cmd == CommandTypes.CMD_LOCAL_ZONES_WITH_WIRELESS_SENSOR_2018_E_SMART || cmd == CommandTypes.CMD_LOCAL_WIRELESS_SENSORS_STATUS)
            {
                int first = cmd == CommandTypes.CMD_LOCAL_WIRELESS_SENSORS_STATUS ? 0 : 3, zones = first == 0 ? 48 : 24;
                var bits = new byte[6];
                for (int n = 0; n < zones; n++)
                {
                    bits[first + n / 8] |= (byte)(WirelessDevice(n + 1) != 0 ? 1 << (n % 8) : 0);
                }
                return bits;
            }
            if (p[0] == 7)
            {
                return LinkCamera(cmd == CommandTypes.CMD_LOCAL_ADD_WIRELESS_DEVICE, p[1], p[2]);
            }
            int slot = cmd == CommandTypes.CMD_LOCAL_ADD_WIRELESS_DEVICE ? p[2] : p[1] << 8 | p[2];
            if (slot >= WirelessSlots)
            {
                return new[] { (byte)CommandTypes.CMD_MEMORY_FULL };
            }
            int at = WirelessTable + slot * 4, button = Math.Max(1, Math.Min(3, (int)p[1]));
            int record = (int)RegionToRead.REMOTE_CONTROL_1 + (slot - 101) * 10 + 3;
            if (cmd == CommandTypes.CMD_LOCAL_DELETE_WIRELESS_DEVICE)
            {
                if (WirelessDevice(slot) == 0)
                {
                    return new[] { (byte)CommandTypes.CMD_REMOTE_LINK_SET };
                }
                Array.Clear(Memory, at, 4);
                if (slot > 100)
                {
                    Memory[record] = 0;
                }
                Events.Add("delete wireless " + slot);
                return new[] { (byte)CommandTypes.CMD_ADD_NEW_WIRELESS_DEVICE_ANSWER_DONE };
            }
            if (WirelessDevice(slot) != 0 && (slot <= 100 || (Memory[record] & (1 << (button - 1))) != 0))
            {
                return new[] { (byte)CommandTypes.CMD_ADD_NEW_WIRELESS_DEVICE_ANSWER_ERROR_EXISTS_DEVICE_ID };
            }
            if (_enrolling != slot)
            {
                _enrolling = slot;
                return new[] { (byte)CommandTypes.CMD_ADD_NEW_WIRELESS_DEVICE_ANSWER_IN_PROGRESS };
            }
            _enrolling = null;
            Enrol(slot, p[0], p[1]);
            if (slot > 100)
            {
                Memory[record] |= (byte)(1 << (button - 1));
            }
            Events.Add("enrol wireless " + slot);
            return new[] { (byte)CommandTypes.CMD_ADD_NEW_WIRELESS_DEVICE_ANSWER_DONE };
        }
    }
}
