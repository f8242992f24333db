using System.Collections.Generic;
using Amt2k.Core.Models.DotnetStandard;

namespace Amt2k.Core.DotnetStandard
{
    /// <summary>
    /// Network settings of a panel or device, one item per setting.
    /// </summary>
    public class EthernetWrapper
    {
        public List<Item> WifiConfiguration { get; set; }

        public List<Item> WiFiList { get; set; }

        public EthernetWrapper()
        {
            WifiConfiguration = new List<Item>();
        }
    }
}
