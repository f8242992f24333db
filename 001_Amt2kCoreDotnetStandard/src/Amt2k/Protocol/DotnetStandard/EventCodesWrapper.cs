using System.Collections.Generic;
using Amt2k.Core.Models.DotnetStandard;

namespace Amt2k.Protocol.DotnetStandard
{
    /// <summary>
    /// The Contact ID codes the panel reports, one item each, as three hex digits.
    /// </summary>
    public class EventCodesWrapper
    {
        public List<Item> Items { get; set; } = new List<Item>();
    }
}
