/*
 * Groups the zone list with the panel-wide zone settings, each setting held as an Item that the
 * builders read by its Value.
 */
using System.Collections.Generic;
using Amt2k.Core.Models.DotnetStandard;

namespace Amt2k.Core.DotnetStandard
{
    public class ZonesWrapper
    {
        /// <summary>
        /// The ANM 24 NET type payload uses list position, while the names and bitmaps use each
        /// zone's Id.
        /// </summary>
        public List<Zone> Zones { get; set; }
        public Item WarningsToCancelZone { get; set; }
        /// <summary>
        /// Written as a single byte by ConvertStringHex, so its text must be a decimal from 0 to
        /// 255.
        /// </summary>
        public Item SmartZoneTime { get; set; }
        /// <summary>
        /// Written as bit 0 of the zone configuration pair and as bit 7 of BITS_CONFIG_BYTE_2.
        /// </summary>
        public Item AutomaticCancellingByZoneOpening { get; set; }
        public Item TimeredZonesOpenedActivation { get; set; }
        public Item OpenedDoorTime { get; set; }
        public Item ZoneLeagueEntry { get; set; }
        public Item PartitionALeagueEntry { get; set; }
        public Item PartitionBLeagueEntry { get; set; }
        public Item PartitionCLeagueEntry { get; set; }
        public Item PartitionDLeagueEntry { get; set; }
        public Item PartitionELeagueEntry { get; set; }
        public Item PartitionFLeagueEntry { get; set; }
        public Item PartitionGLeagueEntry { get; set; }
        public Item PartitionHLeagueEntry { get; set; }
        public Item PartitionILeagueEntry { get; set; }
        public Item PartitionJLeagueEntry { get; set; }
        public Item PartitionKLeagueEntry { get; set; }
        public Item PartitionLLeagueEntry { get; set; }
        public Item PartitionMLeagueEntry { get; set; }
        public Item PartitionNLeagueEntry { get; set; }
        public Item PartitionOLeagueEntry { get; set; }
        public Item PartitionPLeagueEntry { get; set; }
        public Item AtvLeagueEntry { get; set; }
        public Item DtvLeagueEntry { get; set; }
        public List<Item> Configurations { get; set; } = new List<Item>();

        /// <summary>
        /// Zones starts empty so the writers can loop over it directly. The Item properties stay
        /// null until they are set.
        /// </summary>
        public ZonesWrapper()
        {
            Zones = new List<Zone>();
        }
    }
}
