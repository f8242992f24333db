/*
 * Holds a list of settings items, which starts empty so items can be added at once.
 */
using System.Collections.Generic;
using Amt2k.Core.Models.DotnetStandard;

namespace Amt2k.Protocol.DotnetStandard
{
    public class KeyboardFunctions
    {
        public List<Item> Items { get; set; }

        public KeyboardFunctions()
        {
            Items = new List<Item>();
        }
    }
}
