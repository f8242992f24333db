using System.Collections.Generic;
using System.Text;
using Amt2k.Core.Models.DotnetStandard;

namespace Amt2k.Core.DotnetStandard
{
    public static partial class InterpreterInformation
    {
        /// <summary>The byte at index as decimal text; null when the answer is too short.</summary>
        public static string ReadByteToString(byte[] data, int index)
        {
            return data == null || data.Length <= index ? null : data[index].ToString();
        }

        /// <summary>BITS_CONFIG_BYTE_2 answer: bit 7 of [4] is the zone auto-cancel by opening.</summary>
        public static ZonesWrapper ReadAutomaticCancellingZones(byte[] data, ZonesWrapper zonesWrapper)
        {
            zonesWrapper.AutomaticCancellingByZoneOpening.Value = ReadBitAsString(data, 4, 7);
            return zonesWrapper;
        }

        /// <summary>Zone names, 16 ASCII characters each (NUL padded) from [4] of each 128-byte block answer.</summary>
        public static List<Zone> ReadZonesNames(List<byte[]> blocks, int numberOfZones)
        {
            var zones = new List<Zone>();
            for (int i = 0; i < numberOfZones; i++)
            {
                var name = Encoding.ASCII.GetString(blocks[i / 8], 4 + (i % 8) * 16, 16).TrimEnd('\0', ' ');
                zones.Add(new Zone(i + 1) { Name = name });
            }
            return zones;
        }
    }
}
