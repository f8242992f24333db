using System.Collections.Generic;
using Amt2k.Core.Models.DotnetStandard;

namespace Amt2k.Protocol.DotnetStandard
{
    /// <summary>
    /// Problems reported in a status answer, one flag item each.
    /// </summary>
    public class Problems
    {
        public List<Item> CurrentProblems { get; set; }

        public Problems()
        {
            CurrentProblems = new List<Item>();
        }
    }
}
