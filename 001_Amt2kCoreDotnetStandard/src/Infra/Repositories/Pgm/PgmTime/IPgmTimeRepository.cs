/*
 * Internal contract shaped like the PGM event one: it reads a PgmWrapper and saves from a
 * SavePgmEventDto.
 */
using Amt2k.Core.DotnetStandard.Domain.Entities;
using System.Threading.Tasks;

namespace Amt2k.Core.DotnetStandard.Infra.Repositories.Pgm.PgmTime
{
    interface IPgmTimeRepository
    {
        Task<PgmWrapper> ReadData();
        Task<bool> SaveData(SavePgmEventDto savePgmEventDto);
    }
}
