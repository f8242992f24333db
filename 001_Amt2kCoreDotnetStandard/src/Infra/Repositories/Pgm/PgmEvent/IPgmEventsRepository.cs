/*
 * Internal contract. Reading yields a PgmWrapper, but saving takes a SavePgmEventDto instead of
 * the wrapper.
 */
using Amt2k.Core.DotnetStandard.Domain.Entities;
using System.Threading.Tasks;

namespace Amt2k.Core.DotnetStandard.Infra.Repositories.Pgm.PgmEvent
{
    interface IPgmEventsRepository
    {
        Task<PgmWrapper> ReadData();
        Task<bool> SaveData(SavePgmEventDto savePgmEventDto);
    }
}
