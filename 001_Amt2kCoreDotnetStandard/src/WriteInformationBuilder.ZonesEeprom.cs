using System;
using System.Linq;
using Amt2k.Core.Models.DotnetStandard;

namespace Amt2k.Core.DotnetStandard
{
    /// <summary>
    /// EEPROM-family zone writers, the layouts of InterpreterInformation.ZonesEeprom. The bit of a zone is Id - 1,
    /// so the AMT 1000 Smart's zones 25 on keep their bits without a flag.
    /// </summary>
    public static partial class WriteInformationBuilder
    {
        /// <summary>
        /// ZONES_PARTITION_A: the 15 blocks up to STAY_ZONES, and the stay block too when the zones carry stay items.
        /// </summary>
        public static byte[] WriteZonesWrapper(ZonesWrapper zonesWrapper, int numberOfZones, string model)
        {
            var data = new byte[zonesWrapper.Zones.Any(z => z.StayZone != null) ? 128 : 120];
            foreach (var zone in zonesWrapper.Zones)
            {
                SetZoneBit(data, int.Parse(zone.Partition.Id) * 8, zone, true);
                int type = int.Parse(zone.ZoneType.Id);
                if (type >= 1 && type <= 6)
                {
                    SetZoneBit(data, (8 + type) * 8, zone, true);
                }
                SetZoneBit(data, 4 * 8, zone, On(zone.FastZone));
                SetZoneBit(data, 5 * 8, zone, On(zone.SmartZone));
                SetZoneBit(data, 6 * 8, zone, On(zone.SilentZone));
                SetZoneBit(data, 7 * 8, zone, On(zone.NAZone));
                SetZoneBit(data, 8 * 8, zone, On(zone.ZoneStatus));
                SetZoneBit(data, 15 * 8, zone, On(zone.StayZone));
            }
            return data;
        }

        public static byte[] WriteZonesChimeInfo(ZonesWrapper zonesWrapper, int numberOfZones, string model)
        {
            return ZoneBits(zonesWrapper, 8, z => On(z.ChimeZone));
        }

        public static byte[] WriteZonesAsEletricFenceTrigger2018(ZonesWrapper zonesWrapper, bool isAmt1000)
        {
            return ZoneBits(zonesWrapper, 8, z => z.ZoneType?.Id == InterpreterInformation.ZONE_TYPE_FENCE);
        }

        public static byte[] WriteZonesAsDoorbell2018(ZonesWrapper zonesWrapper, bool isAmt1000)
        {
            return ZoneBits(zonesWrapper, 8, z => z.ZoneType?.Id == InterpreterInformation.ZONE_TYPE_DOORBELL);
        }

        /// <summary>AMT 4010 Smart's 16 bytes at ZONE_ELCTRICAL_FENCE: the fence block, then the doorbell block.</summary>
        public static byte[] WriteZonesTypes4010(ZonesWrapper zonesWrapper)
        {
            return WriteZonesAsEletricFenceTrigger2018(zonesWrapper, false).Concat(WriteZonesAsDoorbell2018(zonesWrapper, false)).ToArray();
        }

        public static byte[] WriteTamperSFZoneMode(ZonesWrapper zonesWrapper, bool isAmt2018ESmart, bool isAmt1000)
        {
            return ZoneBits(zonesWrapper, 8, z => On(z.TamperSFZone));
        }

        /// <summary>STAY_ZONES, as long as the source reads it: 6 bytes on the AMT 2018 E/Smart and 1000 Smart, else 8.</summary>
        public static byte[] WriteStayZoneMode(ZonesWrapper zonesWrapper, bool isAmt2018ESmart, bool isAmt1000)
        {
            return ZoneBits(zonesWrapper, isAmt2018ESmart || isAmt1000 ? 6 : 8, z => On(z.StayZone));
        }

        /// <summary>PGM_BLOCK_1..8, 8 bytes each: block n holds the zones whose ZONES_PGM_BLOCK_n is on.</summary>
        public static byte[] WriteZonesPgmBlocksAmt4010(ZonesWrapper zonesWrapper)
        {
            var data = new byte[64];
            foreach (var zone in zonesWrapper.Zones)
            {
                for (int b = 0; b < 8; b++)
                {
                    SetZoneBit(data, b * 8, zone, On(zone.PgmBlocks.FirstOrDefault(i => i.Key == ItemKeys.ZONES_PGM_BLOCK_1 + b)));
                }
            }
            return data;
        }

        private static byte[] ZoneBits(ZonesWrapper zonesWrapper, int length, Func<Zone, bool> on)
        {
            var data = new byte[length];
            foreach (var zone in zonesWrapper.Zones.Where(z => z.Id <= length * 8))
            {
                SetZoneBit(data, 0, zone, on(zone));
            }
            return data;
        }

        private static void SetZoneBit(byte[] data, int offset, Zone zone, bool on)
        {
            int at = offset + (zone.Id - 1) / 8;
            data[at] = InsertBitIntoByte(data[at], (zone.Id - 1) % 8, on);
        }

        private static bool On(Item item)
        {
            return item != null && Convert.ToBoolean(item.Value);
        }
    }
}
