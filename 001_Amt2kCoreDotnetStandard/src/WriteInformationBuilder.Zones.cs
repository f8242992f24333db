/*
 * Builds zone payloads: the zone-type command, the two-byte zone configuration, single config
 * bits, and the zone names. WriteZonesTypes24Net picks its layout from the panel's model text. The
 * ANM 24 NET layout packs each zone's type flags into one byte plus a status bitmap. Other models
 * write a type byte and a partition byte per zone. Positions in the type payload follow list
 * order, while the names follow zone Id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Amt2k.Core.Models.DotnetStandard;
using Amt2k.Core.DotnetStandard.Domain.Entities;

namespace Amt2k.Core.DotnetStandard
{
    public static partial class WriteInformationBuilder
    {
        /// <summary>CMD_WRITE_ZONAS_TIPO payload: 0xFF, then the layout ReadZonesTypes24Net reads.</summary>
        public static byte[] WriteZonesTypes24Net(ZonesWrapper zonesWrapper, Client connectedAlarmPanel)
        {
            int n = zonesWrapper.Zones.Count;
            bool is24Net = connectedAlarmPanel.Model.StartsWith("ANM 24 NET");
            // With 20 zones, ANM 24 NET gives 1 + 20 + 3 = 24 bytes and other models give 1 + 20 +
            // 20 = 41.
            var data = new byte[1 + n + (is24Net ? (n + 7) / 8 : n)];
            data[0] = 0xFF;
            for (int i = 0; i < n; i++)
            {
                var zone = zonesWrapper.Zones[i];
                if (is24Net)
                {
                    foreach (var item in zone.ZoneTypesAnm24Net.Where(t => Convert.ToBoolean(t.Value)))
                    {
                        // Each type item whose value is true sets the bit at that type's index in
                        // ZONE_TYPES_24NET, so several types can be set in one byte.
                        data[1 + i] |= (byte)(1 << Array.IndexOf(InterpreterInformationAmt8000.ZONE_TYPES_24NET, item.Key));
                    }
                    // Zone status goes in the bitmap after the type bytes, keyed by list position
                    // i rather than Id.
                    data[1 + n + i / 8] = InsertBitIntoByte(data[1 + n + i / 8], i % 8, Convert.ToBoolean(zone.ZoneStatus.Value));
                }
                else
                {
                    // Type and partition Ids are decimal text parsed into single bytes.
                    data[1 + i] = byte.Parse(zone.ZoneType.Id);
                    data[1 + n + i] = byte.Parse(zone.Partition.Id);
                }
            }
            return data;
        }

        /// <summary>CMD_WRITE_ZONAS_CONFIGURACOES value after its selector 0: the layout ReadZonesConfig24Net reads.</summary>
        public static byte[] WriteZonesConfig24Net(ZonesWrapper zonesWrapper)
        {
            // Byte 0 is the smart-zone time and byte 1 carries auto-cancel in bit 0.
            return new byte[] { ConvertStringHex(zonesWrapper.SmartZoneTime),
                InsertBitIntoByte(0, 0, Convert.ToBoolean(zonesWrapper.AutomaticCancellingByZoneOpening.Value)) };
        }

        /// <summary>A number item's text as the byte stored.</summary>
        public static byte ConvertStringHex(Item item)
        {
            // Converts decimal text, so "30" is stored as 0x1E.
            return Convert.ToByte(item.Value);
        }

        /// <summary>BITS_CONFIG_BYTE_2: bit 7 the zone auto-cancel by opening (ReadAutomaticCancellingZones).</summary>
        public static byte WriteZoneCancellingByZoneOpening(ZonesWrapper zonesWrapper)
        {
            return InsertBitIntoByte(0, 7, Convert.ToBoolean(zonesWrapper.AutomaticCancellingByZoneOpening.Value));
        }

        /// <summary>The zone names in count 128-byte blocks (ReadZonesNames' layout).</summary>
        public static List<byte[]> WriteZonesNames(ZonesWrapper zonesWrapper, int count)
        {
            // Each name gets a 16-byte slot at (Id - 1) * 16, so eight names fit in each 128-byte
            // block. Id 9 starts block 1.
            var data = new byte[count * 128];
            foreach (var zone in zonesWrapper.Zones)
            {
                // Characters outside ASCII are encoded as '?'. Names longer than 16 bytes are cut,
                // and shorter ones keep zero padding.
                var name = Encoding.ASCII.GetBytes(zone.Name ?? "");
                Array.Copy(name, 0, data, (zone.Id - 1) * 16, Math.Min(16, name.Length));
            }
            return Enumerable.Range(0, count).Select(i => data.Skip(i * 128).Take(128).ToArray()).ToList();
        }
    }
}
