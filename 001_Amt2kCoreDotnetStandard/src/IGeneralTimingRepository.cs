/*
 * Reads and saves the timing settings through a GeneralWrapper.
 */
using System.Threading.Tasks;

namespace Amt2k.Core.DotnetStandard
{
    public interface IGeneralTimingRepository
    {
        Task<GeneralWrapper> ReadData();

        Task<bool> SaveData(GeneralWrapper generalWrapper);
    }
}
