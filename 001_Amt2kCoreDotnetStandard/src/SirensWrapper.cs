using System.Collections.Generic;
using Amt2k.Core.Models.DotnetStandard;

namespace Amt2k.Core.DotnetStandard
{
    /// <summary>
    /// One SIREN_PARTITION item per siren, its Id the siren number.
    /// </summary>
    public class SirensWrapper
    {
        public List<Item> Items { get; set; } = new List<Item>();
    }
}
