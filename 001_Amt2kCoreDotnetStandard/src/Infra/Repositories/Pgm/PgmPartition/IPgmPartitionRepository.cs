/*
 * Internal contract that reads a PgmWrapper and writes one back, reporting success.
 */
using System.Threading.Tasks;

namespace Amt2k.Core.DotnetStandard.Infra.Repositories.Pgm.PgmPartition
{
    interface IPgmPartitionRepository
    {
        Task<PgmWrapper> ReadData();
        Task<bool> SaveData(PgmWrapper pgm);
    }
}
