/*
 * Internal contract. Reading returns a PgmWrapper, while saving takes a SaveScheduledPgmDto and
 * reports success.
 */
using Amt2k.Core.DotnetStandard.Domain.Entities;
using System.Threading.Tasks;

namespace Amt2k.Core.DotnetStandard.Infra.Repositories.Pgm.PgmScheduledOnOff
{
    interface IPgmScheduledOnOffRepository
    {
        Task<PgmWrapper> ReadData();
        Task<bool> SaveData(SaveScheduledPgmDto pgm);
    }
}
