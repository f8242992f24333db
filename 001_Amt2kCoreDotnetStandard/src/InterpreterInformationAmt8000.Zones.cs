using System.Collections.Generic;
using Amt2k.Core.DotnetStandard.Domain.Entities;
using Amt2k.Core.Models.DotnetStandard;

namespace Amt2k.Core.DotnetStandard
{
    public static partial class InterpreterInformationAmt8000
    {
        /// <summary>Type flags of one 24 NET zone, bit 0 first (the byte layout of CMD_READ_ZONAS_TIPO).</summary>
        public static readonly ItemKeys[] ZONE_TYPES_24NET =
        {
            ItemKeys.ZONE_TYPE_PARTIAL, ItemKeys.ZONE_TYPE_TEMP, ItemKeys.ZONE_TYPE_SILENT, ItemKeys.ZONE_TYPE_24HS,
            ItemKeys.ZONE_TYPE_DOOR, ItemKeys.ZONE_TYPE_LEAGUE_ENTRY, ItemKeys.ZONE_TYPE_ELECTRIC_FENCE, ItemKeys.ZONE_TYPE_SMART
        };

        /// <summary>
        /// CMD_READ_ZONAS_TIPO answer, [8] 0xFF echo, N = number of zones. 24 NET: [9+i] type flags of zone i
        /// (ZONE_TYPES_24NET), then the enabled bits (zone i at byte i/8, bit i%8). Others: [9+i] type, [9+N+i] partition.
        /// </summary>
        public static List<Zone> ReadZonesTypes24Net(byte[] data, int numberOfZones, Client connectedAlarmPanel)
        {
            var zones = new List<Zone>();
            if (!VerifyExpectedPacket(data, CommandTypesAmt8000.CMD_READ_ZONAS_TIPO))
            {
                return zones;
            }
            bool is24Net = connectedAlarmPanel.Model.StartsWith("ANM 24 NET");
            for (int i = 0; i < numberOfZones; i++)
            {
                var zone = new Zone(i + 1);
                byte type = data[9 + i];
                if (is24Net)
                {
                    zone.ZoneStatus = ZoneFlag(ItemKeys.ZONE_ACTIVE, (data[9 + numberOfZones + i / 8] & (1 << (i % 8))) != 0);
                    for (int bit = 0; bit < ZONE_TYPES_24NET.Length; bit++)
                    {
                        zone.ZoneTypesAnm24Net.Add(ZoneFlag(ZONE_TYPES_24NET[bit], (type & (1 << bit)) != 0));
                    }
                }
                else
                {
                    zone.ZoneType = new Item(ItemKeys.ZONE_TYPE, type.ToString(), ItemType.RadioButton) { Id = type.ToString(), Name = WordsAndPhrases.Tipo };
                    string partition = data[9 + numberOfZones + i].ToString();
                    zone.Partition = new Item(ItemKeys.ZONE_PARTITION, partition, ItemType.RadioButton) { Id = partition, Name = ItemKeys.ZONE_PARTITION.GiveMeTheName() };
                }
                zones.Add(zone);
            }
            return zones;
        }

        /// <summary>
        /// CMD_READ_ZONAS_CONFIGURACOES answer (layout at the command); null when it is not that answer.
        /// </summary>
        public static ZonesWrapper ReadZonesConfig24Net(byte[] data)
        {
            if (!VerifyExpectedPacket(data, CommandTypesAmt8000.CMD_READ_ZONAS_CONFIGURACOES) || data.Length < 11)
            {
                return null;
            }
            return new ZonesWrapper
            {
                SmartZoneTime = new Item(ItemKeys.ZONES_SMARTZONETIME, data[9].ToString(), ItemType.Number) { Name = ItemKeys.ZONES_SMARTZONETIME.GiveMeTheName() },
                AutomaticCancellingByZoneOpening = ZoneFlag(ItemKeys.ZONES_AUTOMATICCANCELLINGBYZONEOPENING, (data[10] & 1) != 0)
            };
        }

        private static Item ZoneFlag(ItemKeys key, bool on)
        {
            return new Item(key, on ? "true" : "false", ItemType.Flag) { Name = key.GiveMeTheName() };
        }
    }
}
