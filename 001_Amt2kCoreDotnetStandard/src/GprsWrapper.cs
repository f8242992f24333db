using System.Collections.Generic;
using Amt2k.Core.Models.DotnetStandard;

namespace Amt2k.Core.DotnetStandard
{
    /// <summary>
    /// Mobile-data settings of a panel, one item per setting, grouped as the screens show them.
    /// </summary>
    public class GprsWrapper
    {
        public List<Item> Connection { get; set; } = new List<Item>();

        public List<Item> DnsServer { get; set; } = new List<Item>();

        public List<Item> SmsPhoneNumbers { get; set; } = new List<Item>();
    }
}
