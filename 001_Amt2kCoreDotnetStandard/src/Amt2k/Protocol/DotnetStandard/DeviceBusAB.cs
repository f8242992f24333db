/*
 * Holds a list of settings items, which starts empty rather than null.
 */
using System.Collections.Generic;
using Amt2k.Core.Models.DotnetStandard;

namespace Amt2k.Protocol.DotnetStandard
{
    public class DeviceBusAB
    {
        public List<Item> Items { get; set; }

        public DeviceBusAB()
        {
            Items = new List<Item>();
        }
    }
}
