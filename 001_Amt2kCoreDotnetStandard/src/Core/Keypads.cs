/*
 * Groups a keypad's id, name and items; both constructors create an empty Items list, so it starts
 * non-null whichever one is used.
 */
using System.Collections.Generic;
using Amt2k.Core.Models.DotnetStandard;

namespace Amt2k.Core.DotnetStandard.Core
{
    public class Keypads
    {
        public int Id { get; set; }
        public string Name { get; set; }

        public List<Item> Items { get; set; }

        public Keypads()
        {
            Items = new List<Item>();
        }
        public Keypads(int id)
        {
            Id = id;
            Items = new List<Item>();
        }
    }
}
