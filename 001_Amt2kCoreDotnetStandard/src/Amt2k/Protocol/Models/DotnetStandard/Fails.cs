/*
 * Holds a list of failure items, which starts empty rather than null.
 */
using System.Collections.Generic;
using Amt2k.Core.Models.DotnetStandard;

namespace Amt2k.Protocol.Models.DotnetStandard
{
    public class Fails
    {
        public List<Item> Items { get; set; }

        public Fails()
        {
            Items = new List<Item>();
        }
    }
}
