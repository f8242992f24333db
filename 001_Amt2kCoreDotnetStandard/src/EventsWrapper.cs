/*
 * Holds a list of protocol events. The constructor makes the list empty, so callers can add to it
 * without a null check.
 */
using System.Collections.Generic;
using Amt2k.Protocol.Models.DotnetStandard;

namespace Amt2k.Core.DotnetStandard
{
    public class EventsWrapper
    {
        public List<Event> Events { get; set; }

        public EventsWrapper()
        {
            Events = new List<Event>();
        }
    }
}
