using System.Collections.Generic;
using Amt2k.Core.Models.DotnetStandard;

namespace Amt2k.Core.DotnetStandard
{
    /// <summary>
    /// One flag item per event kind that is pushed as a notification.
    /// </summary>
    public class EventPushWrapper
    {
        public List<Item> Items { get; set; } = new List<Item>();
    }
}
