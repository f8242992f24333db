using System.Collections.Generic;
using Amt2k.Core.Models.DotnetStandard;

namespace Amt2k.Core.DotnetStandard
{
    /// <summary>
    /// Communication settings of a panel: the general parameters and the reporting telephones.
    /// </summary>
    public class CommunicationWrapper
    {
        public List<Item> General { get; set; } = new List<Item>();

        public List<Item> Telephones { get; set; } = new List<Item>();
    }
}
