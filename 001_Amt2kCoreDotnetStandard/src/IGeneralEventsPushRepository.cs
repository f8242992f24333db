using System.Threading.Tasks;

namespace Amt2k.Core.DotnetStandard
{
    /// <summary>
    /// Events pushed as notifications.
    /// </summary>
    public interface IGeneralEventsPushRepository
    {
        Task<EventPushWrapper> ReadData();

        Task<bool> SaveData(EventPushWrapper data);
    }
}
