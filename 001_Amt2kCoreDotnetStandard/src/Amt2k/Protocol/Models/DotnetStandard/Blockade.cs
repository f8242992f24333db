/*
 * Holds a list of blockade items, which starts empty rather than null.
 */
using System.Collections.Generic;
using Amt2k.Core.Models.DotnetStandard;

namespace Amt2k.Protocol.Models.DotnetStandard
{
    public class Blockade
    {
        public List<Item> Items { get; set; }

        public Blockade()
        {
            Items = new List<Item>();
        }
    }
}
