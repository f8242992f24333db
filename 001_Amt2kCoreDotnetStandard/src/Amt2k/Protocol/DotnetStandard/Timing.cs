/*
 * Holds a list of timing items, which starts empty rather than null.
 */
using System.Collections.Generic;
using Amt2k.Core.Models.DotnetStandard;

namespace Amt2k.Protocol.DotnetStandard
{
    public class Timing
    {
        public List<Item> Items { get; set; }

        public Timing()
        {
            Items = new List<Item>();
        }
    }
}
