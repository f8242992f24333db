/*
 * Describes a partition's type, four per-letter flags and whether it is allowed. The public
 * constructor also builds a Defaults list with one entry for each type from A to D.
 */
using System.Collections.Generic;

namespace Amt2k.Core.DotnetStandard.Models
{
    public class PartitionInfo
    {
        public PartitionType Type { get; set; }
        public bool PartitionA { get; set; }
        public bool PartitionB { get; set; }
        public bool PartitionC { get; set; }
        public bool PartitionD { get; set; }
        private bool _isAllowed;
        public bool IsAllowed
        {
            get { return _isAllowed; }
            set { _isAllowed = value; }
        }
        public List<PartitionInfo> Defaults { get; set; }

        public PartitionInfo()
        {
            var defaults = new List<PartitionInfo>();
            defaults.Add(new PartitionInfo(PartitionType.A) { IsAllowed = false });
            defaults.Add(new PartitionInfo(PartitionType.B));
            defaults.Add(new PartitionInfo(PartitionType.C));
            defaults.Add(new PartitionInfo(PartitionType.D));
            this.Defaults = defaults;
        }

        /// <summary>
        /// Builds an entry without Defaults, leaving that list null. If it called the public
        /// constructor instead, each entry would build its own defaults and recurse without end.
        /// </summary>
        private PartitionInfo(PartitionType type)
        {
            Type = type;
        }
    }
}
