using System.Threading.Tasks;

namespace Amt2k.Core.DotnetStandard
{
    /// <summary>
    /// Closing events reported (EventsClosing).
    /// </summary>
    public interface IGeneralEventsClosingRepository
    {
        Task<GeneralWrapper> ReadData();

        Task<bool> SaveData(GeneralWrapper data);
    }
}
