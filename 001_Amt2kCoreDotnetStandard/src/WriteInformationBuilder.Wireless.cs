/*
 * Lays out the wireless-device table and the remote-control blocks as write payloads.
 * WirelessBlocks fills one flat table with four bytes per device, read from the device's hex text
 * and placed at Id * 4, then cuts the table into consecutive blocks of the given sizes. The two
 * public table writers differ only in those sizes. Remote controls take ten bytes each, and the
 * button payload takes one byte per control.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Amt2k.Core.DotnetStandard.Core;

namespace Amt2k.Core.DotnetStandard
{
    public static partial class WriteInformationBuilder
    {
        /// <summary>The 2018 table (ReadWirelessDevicesWrapper's layout) in its seven write blocks.</summary>
        public static List<byte[]> WriteWirelessDevicesWrapper(Domain.Entities.WirelessDevices devices)
        {
            // The seven blocks total 1280 bytes, which is room for 320 four-byte device slots.
            return WirelessBlocks(devices, 188, 188, 188, 188, 188, 188, 152);
        }

        /// <summary>The 4010 table in its three write blocks.</summary>
        public static List<byte[]> WriteWirelessDevicesWrapper4010(Domain.Entities.WirelessDevices devices)
        {
            // The three blocks total 512 bytes, which is 128 device slots.
            return WirelessBlocks(devices, 188, 188, 136);
        }

        private static List<byte[]> WirelessBlocks(Domain.Entities.WirelessDevices devices, params int[] sizes)
        {
            var table = new byte[sizes.Sum()];
            foreach (var device in devices.WirelessDevicesList)
            {
                // The first eight hex characters give the four bytes, for example "0A1B2C3D" gives
                // 0x0A, 0x1B, 0x2C, 0x3D. Shorter text throws.
                var code = Enumerable.Range(0, 4).Select(i => Convert.ToByte(device.Value.Substring(i * 2, 2), 16)).ToArray();
                // Id 3 fills bytes 12 to 15. A later device with the same Id overwrites the
                // earlier one.
                code.CopyTo(table, int.Parse(device.Id) * 4);
            }
            var blocks = new List<byte[]>();
            int at = 0;
            foreach (var size in sizes)
            {
                blocks.Add(table.Skip(at).Take(size).ToArray());
                at += size;
            }
            return blocks;
        }

        /// <summary>One remote-control block (ReadRemoteControl's layout) of the given controls.</summary>
        public static byte[] WriteRemoteControlData(int startIndex, List<Controls> controls, int length)
        {
            // Control c owns bytes c * 10 to c * 10 + 9, so length must be at least ten per
            // control. Bytes 5 to 9 stay 0.
            var data = new byte[length];
            for (int c = 0; c < controls.Count; c++)
            {
                int at = c * 10;
                for (int b = 0; b < 3; b++)
                {
                    // Relies on the three button-function keys being consecutive enum values.
                    // First throws if a control lacks one.
                    data[at + b] = byte.Parse(controls[c].Items.First(i => i.Key == ItemKeys.CONTROL_BUTTON_1_FUNCTION + b).Value);
                    // A ButtonRegistered list shorter than the button index clears that button's
                    // bit in byte 3.
                    data[at + 3] = InsertBitIntoByte(data[at + 3], b, controls[c].ButtonRegistered.Count > b && controls[c].ButtonRegistered[b]);
                }
                data[at + 4] = (byte)(controls[c].Items.Any(i => i.Key == ItemKeys.GENERAL_MODULATION_OOK_FSK && i.Value == "FSK") ? 1 : 0);
            }
            return data;
        }

        /// <summary>CMD_WRITE_SF_C_REMOTO_FUNCAO_BOTAO_n payload: 0xFF, then the function of that button of each control.</summary>
        public static byte[] WriteControlButtonInfoConfigurationAmt8000(ControlsWrapper controls, ItemKeys button)
        {
            // One function byte per control, in list order, after the 0xFF lead.
            return new byte[] { 0xFF }.Concat(controls.Controls.Select(c => byte.Parse(c.Items.First(i => i.Key == button).Value))).ToArray();
        }
    }
}
