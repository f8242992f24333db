/*
 * Holds a list of general configuration items; the constructor starts it empty so callers can add
 * to it directly.
 */
using Amt2k.Core.Models.DotnetStandard;
using System.Collections.Generic;

namespace Amt2k.Core.DotnetStandard.Domain.Entities
{
    public class GeneralConfig
    {
        public List<Item> Items { get; set; }

        public GeneralConfig()
        {
            Items = new List<Item>();
        }
    }
}
