/*
 * Wraps a single list of network card items, which the constructor creates empty.
 */
using System.Collections.Generic;
using Amt2k.Core.Models.DotnetStandard;

namespace Amt2k.Core.DotnetStandard.Core
{
    public class NetworkCard
    {
        public List<Item> NetworkCardList { get; set; }

        public NetworkCard()
        {
            NetworkCardList = new List<Item>();
        }
    }
}
