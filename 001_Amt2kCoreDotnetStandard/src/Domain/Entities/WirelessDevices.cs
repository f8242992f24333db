/*
 * Wraps a list of items that the constructor creates empty, so callers can add at once.
 */
using System.Collections.Generic;
using Amt2k.Core.Models.DotnetStandard;

namespace Amt2k.Core.DotnetStandard.Domain.Entities
{
    public class WirelessDevices
    {
        public List<Item> WirelessDevicesList { get; set; }

        public WirelessDevices()
        {
            WirelessDevicesList = new List<Item>();
        }
    }
}
