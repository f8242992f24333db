/*
 * Groups a control's id, name and items with per-button registration flags; the flags are kept
 * apart from Items.
 */
using System.Collections.Generic;
using System.Linq;
using Amt2k.Core.Models.DotnetStandard;

namespace Amt2k.Core.DotnetStandard.Core
{
    public class Controls
    {
        public int Id { get; set; }
        public string Name { get; set; }

        public List<Item> Items { get; set; }

        /// <summary>
        /// True when no flag is false, so an empty list also counts as all registered.
        /// </summary>
        public bool HasAllButtonsRegistered => ButtonRegistered.Where(e => e).Count() == ButtonRegistered.Count;

        public List<bool> ButtonRegistered { get; set; } = new List<bool>();

        public Controls()
        {
            Items = new List<Item>();
        }
        public Controls(int id)
        {
            Id = id;
            Items = new List<Item>();
        }
    }
}
