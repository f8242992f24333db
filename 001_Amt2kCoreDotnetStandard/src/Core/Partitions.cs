/*
 * Wraps a single list of partition items, which the constructor creates empty.
 */
using System.Collections.Generic;
using Amt2k.Core.Models.DotnetStandard;

namespace Amt2k.Core.DotnetStandard.Core
{
    public class Partitions
    {
        public List<Item> PartitionsList { get; set; }
        public Partitions()
        {
            PartitionsList = new List<Item>();
        }
    }
}
