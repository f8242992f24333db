/*
 * Holds a list of sensors, which starts empty rather than null.
 */
using System.Collections.Generic;
using Amt2k.Core.DotnetStandard.Core;

namespace Amt2k.Core.DotnetStandard
{
    public class SensorsWrapper
    {
        public List<Sensor> Sensors { get; set; } = new List<Sensor>();
    }
}
