using System.Collections.Generic;

namespace Amt2k.Core.Models.DotnetStandard
{
    /// <summary>
    /// The device's date and clock as display items.
    /// </summary>
    public class Time
    {
        public List<Item> Items { get; set; }

        public Time()
        {
            Items = new List<Item>();
        }
    }
}
