/*
 * Public contract that reads a PgmWrapper and saves one, reporting success.
 */
using System.Threading.Tasks;

namespace Amt2k.Core.DotnetStandard.Infra.Repositories.Pgm.PgmHolydays
{
    public interface IPgmHolydaysGenericRepository
    {
        Task<PgmWrapper> ReadData();
        Task<bool> SaveData(PgmWrapper pgm);
    }
}
