/*
 * Contract for reading the panel's PGM status and for activating a PGM from an ActivatePgmDto,
 * both asynchronously.
 */
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Domain.Dto.Online;
using Amt2k.Core.DotnetStandard.Domain.Entities;

namespace Amt2k.Core.DotnetStandard.Infra.Repositories.Online.Pgm
{
    public interface IOnlinePgmRepository
    {
        Task<Status> PgmStatus();

        Task<bool> ActivatePgm(ActivatePgmDto activatePgmDto);
    }
}
