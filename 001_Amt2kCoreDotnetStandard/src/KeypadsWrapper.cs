using System.Collections.Generic;
using Amt2k.Core.DotnetStandard.Core;
using Amt2k.Core.Models.DotnetStandard;

namespace Amt2k.Core.DotnetStandard
{
    /// <summary>
    /// The keypads (one partition item each) and the message they show.
    /// </summary>
    public class KeypadsWrapper
    {
        public List<Keypads> Keypads { get; set; } = new List<Keypads>();
        public Item Message { get; set; }
    }
}
