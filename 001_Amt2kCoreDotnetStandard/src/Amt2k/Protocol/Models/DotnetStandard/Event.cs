using System.Collections.Generic;
using Amt2k.Core.Models.DotnetStandard;

namespace Amt2k.Protocol.Models.DotnetStandard
{
    /// <summary>
    /// One event record: its name, partition, zone or user, date and time, also kept in Items.
    /// </summary>
    public class Event
    {
        public Item Name { get; set; }
        public Item Partition { get; set; }
        public Item User { get; set; }
        public Item Date { get; set; }
        public Item Time { get; set; }
        public List<Item> Items { get; set; }
    }
}
