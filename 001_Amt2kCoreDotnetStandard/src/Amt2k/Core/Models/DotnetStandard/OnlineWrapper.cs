/*
 * Groups everything read from a panel while online into one object: firmware, item lists for
 * resources, permissions, sirens and panic, zones, problems, partitions, time, PGMs, voltage and
 * the cell and network cards. No property is given a default, so any part left unfilled stays
 * null.
 */
using System.Collections.Generic;
using Amt2k.Core.DotnetStandard;
using Amt2k.Core.DotnetStandard.Core;
using Amt2k.Core.DotnetStandard.Domain.Entities;
using Amt2k.Protocol.DotnetStandard;

namespace Amt2k.Core.Models.DotnetStandard
{
    public class OnlineWrapper
    {
        public Firmware Firmware { get; set; }
        public List<Item> Resources { get; set; }
        public List<Item> Permissions { get; set; }
        public List<Zone> ZonesGroup { get; set; }
        public Problems Problems { get; set; }
        public Partitions Partitions { get; set; }
        public List<Item> SirensStatus { get; set; }
        public Item AlarmStatus { get; set; }
        public Time Time { get; set; }
        public List<Item> PanicStatus { get; set; }
        public Item BatteryStatus { get; set; }
        public List<Pgm> PGMs { get; set; }
        public Voltage Voltage { get; set; }
        public CellCard CellCard { get; set; }
        public NetworkCard NetworkCard { get; set; }
    }
}
