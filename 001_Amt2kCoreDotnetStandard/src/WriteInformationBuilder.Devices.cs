/*
 * Converts keypad, sensor, flag and event-code settings from item lists into the byte payloads
 * written to the panel. Each writer looks its items up by ItemKeys with List.Find. WriteFlags
 * packs booleans into bits, and WriteCodes turns hex text into big-endian byte pairs after a 0xFF
 * lead byte.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Amt2k.Core.Models.DotnetStandard;
using Amt2k.Protocol.DotnetStandard;

namespace Amt2k.Core.DotnetStandard
{
    /// <summary>
    /// Writers of the general device and event settings, the inverse of the readers.
    /// </summary>
    public static partial class WriteInformationBuilder
    {
        /// <summary>
        /// Bit i % 8 of byte i / 8 is set when the item of keys[i] holds true.
        /// </summary>
        public static byte[] WriteFlags(List<Item> items, ItemKeys[] keys)
        {
            // Rounds up to whole bytes: 9 keys need (9 + 7) / 8 = 2 bytes, and the unused high
            // bits of the last byte stay 0.
            byte[] data = new byte[(keys.Length + 7) / 8];
            for (int i = 0; i < keys.Length; i++)
            {
                Item item = items.Find(e => e.Key == keys[i]);
                // A key with no item clears its bit instead of throwing.
                data[i / 8] = InsertBitIntoByte(data[i / 8], i % 8, item != null && Convert.ToBoolean(item.Value));
            }
            return data;
        }

        public static byte[] WriteKeypadPartitions(KeypadsWrapper keypads)
        {
            // One byte per keypad, in list order; a keypad without a KEYPAD_PARTITION item makes
            // Find return null, and reading Value then throws.
            return keypads.Keypads.Select(k => Convert.ToByte(k.Items.Find(e => e.Key == ItemKeys.KEYPAD_PARTITION).Value)).ToArray();
        }

        public static byte[] WriteKeypadMessage(KeypadsWrapper keypads, int length)
        {
            byte[] data = new byte[length];
            byte[] text = Encoding.ASCII.GetBytes(keypads.Message.Value);
            // Text longer than length is cut off, and shorter text leaves the rest of the buffer
            // as zero bytes; Encoding.ASCII turns non-ASCII characters into '?'.
            Array.Copy(text, data, Math.Min(text.Length, length));
            return data;
        }

        public static byte[] WriteSensorsMode(Item sensorsMode)
        {
            return new[] { Convert.ToByte(sensorsMode.Value) };
        }

        public static byte[] WriteSystemArmAmt8000(EventCodesWrapper eventCodes)
        {
            return WriteCodes(eventCodes, InterpreterInformationAmt8000.EventCodeKeys("AMT 8000"));
        }

        public static byte[] WriteSystemArmAmt8000ProLite(EventCodesWrapper eventCodes)
        {
            return WriteCodes(eventCodes, InterpreterInformationAmt8000.EventCodeKeys("AMT 8000 PRO"));
        }

        /// <summary>
        /// {FF, then two bytes BE per code, from its hex text}.
        /// </summary>
        private static byte[] WriteCodes(EventCodesWrapper eventCodes, ItemKeys[] keys)
        {
            byte[] data = new byte[1 + 2 * keys.Length];
            data[0] = 0xFF;
            for (int i = 0; i < keys.Length; i++)
            {
                // Value is parsed as base 16, so "3A1" becomes 0x03A1 and is stored as 0x03 then
                // 0xA1. A missing key throws here, unlike in WriteFlags.
                int code = Convert.ToInt32(eventCodes.Items.Find(e => e.Key == keys[i]).Value, 16);
                data[1 + 2 * i] = (byte)(code >> 8);
                data[2 + 2 * i] = (byte)code;
            }
            return data;
        }
    }
}
