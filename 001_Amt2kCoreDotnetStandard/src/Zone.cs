/*
 * Holds one zone's number, name and settings, each setting kept as an Item. The write builders
 * read flags from an Item's Value and codes from the Id of ZoneType and Partition. Item properties
 * start null, and the EEPROM writers treat a null item as off. The constructor sets Id and an
 * empty Name, and both lists start empty.
 */
using System.Collections.Generic;
using Amt2k.Core.Models.DotnetStandard;

namespace Amt2k.Core.DotnetStandard
{
    /// <summary>
    /// One zone: its number, name, and one item per setting or state.
    /// </summary>
    public class Zone
    {
        /// <summary>
        /// Bit and slot positions in the payloads use Id - 1, so the first zone is 1.
        /// </summary>
        public int Id { get; set; }
        public string Name { get; set; }
        public Item ZoneEnabled { get; set; }
        public Item SmartZone { get; set; }
        public Item TimeredZone { get; set; }
        public Item SilentZone { get; set; }
        public Item StayZone { get; set; }
        public Item Zone24h { get; set; }
        public Item OpenedDoorZone { get; set; }
        public Item ZoneType { get; set; }
        public Item ChimeZone { get; set; }
        public Item WirelessSensorZone { get; set; }
        public Item WirelessSensorZoneFsk { get; set; }
        public Item ZoneIvpOok { get; set; }
        public Item ZoneIvpFsk { get; set; }
        public Item OpenedZone { get; set; }
        public Item TriggeredZone { get; set; }
        public Item CancelledZone { get; set; }
        public Item ZoneStatus { get; set; }
        public Item Partition { get; set; }
        public Item FastZone { get; set; }
        public Item NAZone { get; set; }
        public Item TamperSFZone { get; set; }
        /// <summary>
        /// Matched by keys ZONES_PGM_BLOCK_1 onward. A block with no item counts as off.
        /// </summary>
        public List<Item> PgmBlocks { get; set; } = new List<Item>();
        /// <summary>
        /// One item per ANM 24 NET type. Each item whose value is true sets that type's bit.
        /// </summary>
        public List<Item> ZoneTypesAnm24Net { get; set; } = new List<Item>();

        public Zone(int id)
        {
            Id = id;
            Name = string.Empty;
        }
    }
}
