/*
 * Public read and save of a PgmWrapper; the save returns whether it succeeded.
 */
using System.Threading.Tasks;

namespace Amt2k.Core.DotnetStandard.Infra.Repositories.Pgm.PgmList
{
    public interface IPgmsListRepository
    {
        Task<PgmWrapper> ReadData();
        Task<bool> SaveData(PgmWrapper pgm);
    }
}
