using System.Collections.Generic;

namespace Amt2k.Core.DotnetStandard
{
    public class ZonesWrapper
    {
        public List<Zone> Zones { get; set; }

        public ZonesWrapper()
        {
            Zones = new List<Zone>();
        }
    }
}
