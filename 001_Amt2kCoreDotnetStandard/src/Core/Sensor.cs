using System.Collections.Generic;
using Amt2k.Core.Models.DotnetStandard;

namespace Amt2k.Core.DotnetStandard.Core
{
    /// <summary>
    /// One wireless sensor: its zone number, whether the zone reports it (FirmwareError), its firmware
    /// bytes (255 = unknown) and its settings as items.
    /// </summary>
    public class Sensor
    {
        public int Id { get; set; }
        public bool FirmwareError { get; set; }
        public List<byte> Firmware { get; set; } = new List<byte>();
        public List<Item> Items { get; set; } = new List<Item>();
    }
}
