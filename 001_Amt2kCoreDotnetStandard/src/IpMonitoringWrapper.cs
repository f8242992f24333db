/*
 * Carries the monitoring-server items read from or written to the panel; Server1 starts as an
 * empty list.
 */
using System.Collections.Generic;
using Amt2k.Core.Models.DotnetStandard;

namespace Amt2k.Core.DotnetStandard
{
    public class IpMonitoringWrapper
    {
        public List<Item> Server1 { get; set; }

        public IpMonitoringWrapper()
        {
            Server1 = new List<Item>();
        }
    }
}
