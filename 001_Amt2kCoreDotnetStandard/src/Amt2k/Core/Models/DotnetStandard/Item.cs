using Amt2k.Core.DotnetStandard;

namespace Amt2k.Core.Models.DotnetStandard
{
    /// <summary>
    /// One setting read from or written to the panel: its key, its value as text and how it is
    /// shown.
    /// </summary>
    public class Item
    {
        public Item()
        {
        }

        public Item(ItemKeys itemKeys, string value, ItemType itemType)
        {
            Key = itemKeys;
            Value = value;
            TargetType = itemType;
        }

        public string Id { get; set; }

        private string _name;

        /// <summary>
        /// The name given, or else the key's own.
        /// </summary>
        public string Name { get => _name ?? Key.GiveMeTheName(); set => _name = value; }

        public ItemKeys Key { get; set; }

        public string Value { get; set; }

        public ItemType TargetType { get; set; }

        public bool IsEnabled { get; set; } = true;
    }
}
