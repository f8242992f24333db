/*
 * Internal contract loading a PgmWrapper and saving one with a bool result.
 */
using System.Threading.Tasks;

namespace Amt2k.Core.DotnetStandard.Infra.Repositories.Pgm.PgmMode
{
    interface IPgmModeRepository
    {
        Task<PgmWrapper> ReadData();
        Task<bool> SaveData(PgmWrapper pgm);
    }
}
