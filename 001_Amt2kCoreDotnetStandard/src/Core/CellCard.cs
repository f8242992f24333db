/*
 * Holds a list of items that the constructor creates empty, so callers can add without a null
 * check.
 */
using System.Collections.Generic;
using Amt2k.Core.Models.DotnetStandard;

namespace Amt2k.Core.DotnetStandard.Core
{
    public class CellCard
    {
        public List<Item> CellCardList { get; set; }
        public CellCard()
        {
            CellCardList = new List<Item>();
        }

    }
}
