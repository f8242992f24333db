using Amt2k.Core.DotnetStandard.Domain.Entities;

namespace Amt2k.Core.Models.DotnetStandard
{
    public class OnlineWrapper
    {
        public Firmware Firmware { get; set; }
    }
}
