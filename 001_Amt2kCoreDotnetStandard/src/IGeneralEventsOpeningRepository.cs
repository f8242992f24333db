using System.Threading.Tasks;

namespace Amt2k.Core.DotnetStandard
{
    /// <summary>
    /// Opening events reported (EventsOpening).
    /// </summary>
    public interface IGeneralEventsOpeningRepository
    {
        Task<GeneralWrapper> ReadData();

        Task<bool> SaveData(GeneralWrapper data);
    }
}
