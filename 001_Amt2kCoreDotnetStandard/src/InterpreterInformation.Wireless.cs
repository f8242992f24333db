using System.Collections.Generic;
using System.Linq;
using Amt2k.Core.DotnetStandard.Core;
using Amt2k.Core.DotnetStandard.Domain.Entities;
using Amt2k.Core.Models.DotnetStandard;

namespace Amt2k.Core.DotnetStandard
{
    public static partial class InterpreterInformation
    {
        /// <summary>
        /// Wireless table, the read answers' payloads ([4], Len - 2 bytes) one after another: device i at 4 * i, its RF code
        /// (4 bytes, 0 = free slot). One WIRELESSDEVICE_DEVICECODE item per used slot, Id = slot, Value = code hex.
        /// </summary>
        public static Domain.Entities.WirelessDevices ReadWirelessDevicesWrapper(List<byte[]> blocks)
        {
            var table = blocks.SelectMany(b => b.Skip(4).Take(((b[0] << 8) | b[1]) - 2)).ToArray();
            var devices = new Domain.Entities.WirelessDevices();
            for (int i = 0; i + 3 < table.Length; i += 4)
            {
                if (table.Skip(i).Take(4).Any(b => b != 0))
                {
                    devices.WirelessDevicesList.Add(new Item(ItemKeys.WIRELESSDEVICE_DEVICECODE, System.BitConverter.ToString(table, i, 4).Replace("-", ""), ItemType.Text) { Id = (i / 4).ToString() });
                }
            }
            return devices;
        }

        /// <summary>
        /// Remote-control block, 10 bytes a control: [0..2] functions of buttons 1..3, [3] bit b = button b + 1
        /// registered, [4] modulation (0 OOK, 1 FSK). Appends numberOfControls controls, numbered on from list.
        /// </summary>
        public static List<Controls> ReadRemoteControl(byte[] data, List<Controls> list, int numberOfControls)
        {
            if (!VerifyExpectedPacket(data, CommandTypes.CMD_LOCAL_READ_EEPROM_ANSWER) || data.Length < 5 + numberOfControls * 10)
            {
                return null;
            }
            var controls = new List<Controls>(list);
            for (int c = 0; c < numberOfControls; c++)
            {
                int at = 4 + c * 10;
                var control = new Controls(controls.Count + 1) { Name = WordsAndPhrases.Controle + " " + (controls.Count + 1) };
                for (int b = 0; b < 3; b++)
                {
                    control.Items.Add(ControlButton(b, data[at + b]));
                    control.ButtonRegistered.Add(ReadBit(data, at + 3, b));
                }
                control.Items.Add(new Item(ItemKeys.GENERAL_MODULATION_OOK_FSK, data[at + 4] == 0 ? "OOK" : "FSK", ItemType.Text) { Name = ItemKeys.GENERAL_MODULATION_OOK_FSK.GiveMeTheName() });
                controls.Add(control);
            }
            return controls;
        }

        /// <summary>Item of button b (0-based): Key CONTROL_BUTTON_(b+1)_FUNCTION, Value the function number.</summary>
        public static Item ControlButton(int b, byte function)
        {
            var key = ItemKeys.CONTROL_BUTTON_1_FUNCTION + b;
            return new Item(key, function.ToString(), ItemType.RadioButton) { Id = (b + 1).ToString(), Name = key.GiveMeTheName() };
        }
    }
}
