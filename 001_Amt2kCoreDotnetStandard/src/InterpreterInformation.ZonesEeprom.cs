using System.Collections.Generic;
using System.Linq;
using Amt2k.Core.DotnetStandard.Domain.Entities;
using Amt2k.Core.Models.DotnetStandard;

namespace Amt2k.Core.DotnetStandard
{
    /// <summary>
    /// EEPROM-family zone readers. Every zone region is a bit set: zone Id n at byte (n - 1) / 8, bit (n - 1) % 8.
    /// </summary>
    public static partial class InterpreterInformation
    {
        /// <summary>Blocks of the ZONES_PARTITION_A read in RegionToRead order; types 1..6 are blocks 9..14.</summary>
        private const int ZB_FAST = 4, ZB_SMART = 5, ZB_SILENT = 6, ZB_NA = 7, ZB_ACTIVE = 8, ZB_TIMED = 9, ZB_STAY = 15;

        /// <summary>Type ids kept outside the zone block: ZONE_ELCTRICAL_FENCE and ZONE_DOORBELL (this project's choice).</summary>
        public const string ZONE_TYPE_FENCE = "7", ZONE_TYPE_DOORBELL = "8";

        /// <summary>
        /// ZONES_PARTITION_A answer, 8-byte blocks: partitions A-D, fast, smart, silent, NA, active, timed, follower,
        /// 24h, panic, medical, fire, and stay when 128 bytes were read; chime from the CHIME_FUNCTION answer.
        /// Partition = the first block holding the zone (A when none); type 0 (immediate) when no type block does.
        /// </summary>
        public static List<Zone> ReadZonesWrapper(byte[] zones, byte[] chime, int numberOfZones, Client connectedAlarmPanel)
        {
            if (!IsRead(zones, 120))
            {
                return null;
            }
            var list = new List<Zone>();
            for (int i = 0; i < numberOfZones; i++)
            {
                var zone = new Zone(i + 1);
                string partition = Enumerable.Range(0, 4).Where(p => ZoneBit(zones, p * 8, zone)).DefaultIfEmpty(0).First().ToString();
                zone.Partition = new Item(ItemKeys.ZONE_PARTITION, partition, ItemType.RadioButton) { Id = partition, Name = ItemKeys.ZONE_PARTITION.GiveMeTheName() };
                string type = Enumerable.Range(1, 6).Where(t => ZoneBit(zones, (ZB_TIMED + t - 1) * 8, zone)).DefaultIfEmpty(0).First().ToString();
                zone.ZoneType = new Item(ItemKeys.ZONE_TYPE, type, ItemType.RadioButton) { Id = type, Name = WordsAndPhrases.Tipo };
                zone.ZoneStatus = ZoneFlag(ItemKeys.ZONE_ACTIVE, zones, ZB_ACTIVE * 8, zone);
                zone.FastZone = ZoneFlag(ItemKeys.ZONE_FAST, zones, ZB_FAST * 8, zone);
                zone.SmartZone = ZoneFlag(ItemKeys.ZONE_SMART, zones, ZB_SMART * 8, zone);
                zone.SilentZone = ZoneFlag(ItemKeys.ZONE_SILENT, zones, ZB_SILENT * 8, zone);
                zone.NAZone = ZoneFlag(ItemKeys.ZONE_NA, zones, ZB_NA * 8, zone);
                if (IsRead(zones, 128))
                {
                    zone.StayZone = ZoneFlag(ItemKeys.ZONE_STAY, zones, ZB_STAY * 8, zone);
                }
                if (IsRead(chime, 8))
                {
                    zone.ChimeZone = ZoneFlag(ItemKeys.ZONE_CHIME, chime, 0, zone);
                }
                list.Add(zone);
            }
            return list;
        }

        /// <summary>STAY_ZONES answer (6 or 8 bytes): the stay flag of the zones it covers.</summary>
        public static ZonesWrapper ReadStayZoneModeWrapper(byte[] data, int numberOfZones, ZonesWrapper zonesWrapper)
        {
            return ReadZoneFlags(data, zonesWrapper, z => z.Id <= (data.Length - 5) * 8, (z, d) => z.StayZone = ZoneFlag(ItemKeys.ZONE_STAY, d, 0, z));
        }

        public static ZonesWrapper ReadZonesModeTamperSfWrapper(byte[] data, int numberOfZones, ZonesWrapper zonesWrapper)
        {
            return ReadZoneFlags(data, zonesWrapper, z => z.Id <= 64, (z, d) => z.TamperSFZone = ZoneFlag(ItemKeys.TAMPER_SF, d, 0, z));
        }

        public static ZonesWrapper ReadOpenedDoorZone(byte[] data, int numberOfZones, ZonesWrapper zonesWrapper)
        {
            return ReadZoneFlags(data, zonesWrapper, z => z.Id <= 64, (z, d) => z.OpenedDoorZone = ZoneFlag(ItemKeys.OPENED_DOOR_ZONE, d, 0, z));
        }

        /// <summary>ZONE_ELCTRICAL_FENCE answer: a zone in its first 8 bytes has type ZONE_TYPE_FENCE.</summary>
        public static ZonesWrapper ReadZonesEletricFenceTrigger(byte[] data, ZonesWrapper zonesWrapper, Client connectedAlarmPanel)
        {
            return ReadZoneFlags(data, zonesWrapper, z => ZoneBit(data, 0, z), (z, d) => SetType(z, ZONE_TYPE_FENCE));
        }

        /// <summary>ZONE_DOORBELL answer: a zone in its first 8 bytes has type ZONE_TYPE_DOORBELL.</summary>
        public static ZonesWrapper ReadZonesDoorbell(byte[] data, ZonesWrapper zonesWrapper, Client connectedAlarmPanel)
        {
            return ReadZoneFlags(data, zonesWrapper, z => ZoneBit(data, 0, z), (z, d) => SetType(z, ZONE_TYPE_DOORBELL));
        }

        /// <summary>AMT 4010 Smart's 16 bytes from ZONE_ELCTRICAL_FENCE: the fence block, then the doorbell block.</summary>
        public static ZonesWrapper ReadZonesTypes2(byte[] data, ZonesWrapper zonesWrapper, Client connectedAlarmPanel)
        {
            return ReadZoneFlags(data, zonesWrapper, z => ZoneBit(data, 0, z) || ZoneBit(data, 8, z),
                (z, d) => SetType(z, ZoneBit(d, 0, z) ? ZONE_TYPE_FENCE : ZONE_TYPE_DOORBELL));
        }

        /// <summary>PGM_BLOCK_1..8 answer (8 bytes each): ZONES_PGM_BLOCK_n is on when block n holds the zone.</summary>
        public static ZonesWrapper ReadZonesPgmBlock(byte[] data, ZonesWrapper zonesWrapper)
        {
            return ReadZoneFlags(data, zonesWrapper, z => z.Id <= 64,
                (z, d) => z.PgmBlocks = Enumerable.Range(0, 8).Select(b => ZoneFlag(ItemKeys.ZONES_PGM_BLOCK_1 + b, d, b * 8, z)).ToList());
        }

        private static ZonesWrapper ReadZoneFlags(byte[] data, ZonesWrapper zonesWrapper, System.Func<Zone, bool> applies, System.Action<Zone, byte[]> set)
        {
            if (!IsRead(data, 8) || zonesWrapper?.Zones == null)
            {
                return null;
            }
            foreach (var zone in zonesWrapper.Zones.Where(applies))
            {
                set(zone, data);
            }
            return zonesWrapper;
        }

        private static void SetType(Zone zone, string type)
        {
            zone.ZoneType = new Item(ItemKeys.ZONE_TYPE, type, ItemType.RadioButton) { Id = type, Name = WordsAndPhrases.Tipo };
        }

        private static bool IsRead(byte[] data, int length)
        {
            return VerifyExpectedPacket(data, CommandTypes.CMD_LOCAL_READ_EEPROM_ANSWER) && data.Length >= 5 + length;
        }

        private static bool ZoneBit(byte[] data, int offset, Zone zone)
        {
            int at = 4 + offset + (zone.Id - 1) / 8;
            return at < data.Length - 1 && ReadBit(data, at, (zone.Id - 1) % 8);
        }

        private static Item ZoneFlag(ItemKeys key, byte[] data, int offset, Zone zone)
        {
            return Named(key, ZoneBit(data, offset, zone).ToString(), ItemType.Flag);
        }
    }
}
