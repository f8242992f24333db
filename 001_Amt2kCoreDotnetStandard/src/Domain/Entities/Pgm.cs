/*
 * Groups one PGM's item settings, partitions, operations and scheduled on/off days.
 */
using Amt2k.Core.Models.DotnetStandard;
using System.Collections.Generic;

namespace Amt2k.Core.DotnetStandard.Domain.Entities
{
    public class Pgm
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public Item Active { get; set; }
        public string Password { get; set; }
        public Item OperationMode { get; set; }
        public Item ActivationEvent { get; set; }
        public Item Time { get; set; }
        public Item Partition { get; set; }

        public List<Item> Partitions { get; set; }
        public List<Item> Operations { get; set; }
        public List<Day> ScheduledOnOff { get; set; }

        public Pgm(int id)
        {
            Id = id;
            // The default name joins 'PGM ' and the id, so id 3 gives 'PGM 3'. The two lists get
            // capacities of 8 and 4 but start empty. Operations stays null until assigned.
            Name = "PGM " + Id.ToString();
            ScheduledOnOff = new List<Day>(8);
            Partitions = new List<Item>(4);
        }
    }
}
