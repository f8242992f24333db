/*
 * Holds a list of firmware items, which the constructor starts empty rather than null.
 */
using Amt2k.Core.Models.DotnetStandard;
using System.Collections.Generic;

namespace Amt2k.Core.DotnetStandard.Domain.Entities
{
    public class Firmware
    {
        public List<Item> FirmwareList { get; set; }

        public Firmware()
        {
            FirmwareList = new List<Item>();
        }
    }
}
