/*
 * Holds a list of automatic activation items, which the constructor starts empty rather than null.
 */
using Amt2k.Core.Models.DotnetStandard;
using System.Collections.Generic;

namespace Amt2k.Core.DotnetStandard.Domain.Entities
{
    public class AutoActivation
    {
        public List<Item> Items { get; set; }

        public AutoActivation()
        {
            Items = new List<Item>();
        }
    }
}
