/*
 * Reads and saves the keyboard function settings through a GeneralWrapper.
 */
using System.Threading.Tasks;

namespace Amt2k.Core.DotnetStandard
{
    public interface IGeneralKeyFuncRepository
    {
        Task<GeneralWrapper> ReadData();

        Task<bool> SaveData(GeneralWrapper generalWrapper);
    }
}
