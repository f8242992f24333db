/*
 * Each property read rebuilds its zone list through Numbered, which numbers a fixed array of
 * display names from 0, so an option's Id is its array position.
 */
using System.Collections.Generic;
using System.Linq;

namespace Amt2k.Core.DotnetStandard.Application.UseCases
{
    /// <summary>Zone partition and type lists; the Id is the byte the panel keeps.</summary>
    public partial class RadioOption
    {
        public static List<RadioOption> ZoneGenericPartition => Numbered(new[] { "Partition A", "Partition B", "Partition C", "Partition D" }, 0);
        public static List<RadioOption> ZoneGenericPartition2018 => Numbered(new[] { "Partition A", "Partition B" }, 0);
        public static List<RadioOption> ZonePartitionSelreno => Numbered(new[] { "Partition 1" }, 0);
        /// <summary>
        /// Partitions 1 to 16 get Ids 0 to 15, one less than the number shown.
        /// </summary>
        public static List<RadioOption> ZonePartitionAmt8000 => Numbered(Enumerable.Range(1, 16).Select(p => "Partition " + p), 0);
        public static List<RadioOption> ZoneGenericType => Numbered(new[] { "Immediate", "Timed", "Follower", "24 hours", "Panic", "Medical emergency", "Fire" }, 0);
        public static List<RadioOption> ZoneTypeSelreno => Numbered(new[] { "Immediate", "Timed", "24 hours" }, 0);
        /// <summary>
        /// In this list Disabled takes Id 0, so Immediate is 1, whereas in ZoneGenericType
        /// Immediate is 0; the same name maps to different bytes in different lists.
        /// </summary>
        public static List<RadioOption> ZoneTypeAmt8000 => Numbered(new[] { "Disabled", "Immediate", "Timed", "Follower", "24 hours", "Panic", "Medical emergency", "Fire", "Keyswitch" }, 0);
        public static List<RadioOption> ZoneType4010 => Numbered(new[] { "Immediate", "Timed", "Follower", "24 hours", "Panic", "Medical emergency", "Fire", "Electric fence", "Doorbell" }, 0);
        public static List<RadioOption> ZoneTypeAnm24Net => Numbered(new[] { "Immediate", "Timed", "24 hours" }, 0);

        /// <summary>
        /// With first set to 3, names X and Y would get Ids "3" and "4"; every caller here passes
        /// 0.
        /// </summary>
        private static List<RadioOption> Numbered(IEnumerable<string> names, int first)
        {
            return names.Select((name, i) => new RadioOption((first + i).ToString(), name)).ToList();
        }
    }
}
