/*
 * Contract for reading and saving a panel's date and time as a GeneralWrapper.
 */
using System.Threading.Tasks;

namespace Amt2k.Core.DotnetStandard.Infra.Repositories.General.GeneralDateSet
{
    public interface IGeneralDateSetRepository
    {
        Task<GeneralWrapper> ReadData();

        Task<bool> SaveData(GeneralWrapper generalWrapper);
    }
}
