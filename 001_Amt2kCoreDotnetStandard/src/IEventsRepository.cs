using System.Threading.Tasks;

namespace Amt2k.Core.DotnetStandard
{
    /// <summary>
    /// The panel event log, read once, newest first.
    /// </summary>
    public interface IEventsRepository
    {
        Task<EventsWrapper> ReadData();
    }
}
