/*
 * Describes one keypad by its index and the partitions assigned to it, kept as a list of name and
 * assigned-flag pairs. AddPartition appends in call order, and that order matters: the keypad
 * partitions data source uses each partition's list position as its bit number when writing.
 */
using Amt2k.Core.Models.DotnetStandard;
using System.Collections.Generic;

namespace Amt2k.Core.DotnetStandard.General.GeneralKeypadPartitions.Domain.Entities
{
    public class KeypadPartitionsEntity
    {
        private int _index;
        private List<Partition> _partitions;

        public KeypadPartitionsEntity(int index)
        {
            _index = index;
            _partitions = new List<Partition>();
        }

        public static KeypadPartitionsEntity Create(int index)
        {
            return new KeypadPartitionsEntity(index);
        }

        public void AddPartition(string name, bool isAssigned)
        {
            var part = new Partition(name, isAssigned);
            _partitions.Add(part);
        }

        public List<Partition> Partitions { get { return _partitions; } }
        public int Index { get { return _index; } }

    }

    /// <summary>
    /// A fixed name and assigned flag for one partition entry.
    /// </summary>
    public class Partition
    {
        private string _name;
        private bool _assigned;

        public Partition(string name, bool assigned) 
        {
            _name = name;
            _assigned = assigned;
        }
        public string Name { get { return _name; } }
        public bool Assigned { get { return _assigned; } }
    }
}
