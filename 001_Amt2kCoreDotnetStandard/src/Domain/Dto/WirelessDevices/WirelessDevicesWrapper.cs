using System.Collections.Generic;

namespace Amt2k.Core.DotnetStandard.Domain.Dto.WirelessDevices
{
    /// <summary>
    /// The panel's wireless device table, and per device kind which of its slots hold a device.
    /// </summary>
    public class WirelessDevicesWrapper
    {
        public Domain.Entities.WirelessDevices RfDevices { get; set; }

        /// <summary>Kind (0 controls, 1 sensors...) to one flag per slot, true when registered.</summary>
        public Dictionary<int, List<bool>> HasRegisteredDevicePosition { get; set; } = new Dictionary<int, List<bool>>();
    }
}
