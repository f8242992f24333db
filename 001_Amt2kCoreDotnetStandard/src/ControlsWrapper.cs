/*
 * Holds a panel's remote controls in a list that starts empty rather than null.
 */
using System.Collections.Generic;
using Amt2k.Core.DotnetStandard.Core;

namespace Amt2k.Core.DotnetStandard
{
    public class ControlsWrapper
    {
        public List<Controls> Controls { get; set; } = new List<Controls>();
    }
}
