/*
 * The save takes an untyped object, though the read returns a GeneralWrapper.
 */
using System.Threading.Tasks;

namespace Amt2k.Core.DotnetStandard
{
    public interface IGeneralTimezoneRepository
    {
        Task<GeneralWrapper> ReadData();

        Task<bool> SaveData(object generalWrapper);
    }
}
