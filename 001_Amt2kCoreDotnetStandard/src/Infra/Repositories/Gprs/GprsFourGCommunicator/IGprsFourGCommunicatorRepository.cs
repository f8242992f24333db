/*
 * Contract for reading and saving the 4G communicator's SIM card settings as a list of GprsEntity.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Domain.Entities;

namespace Amt2k.Core.DotnetStandard.Infra.Repositories.Gprs.GprsFourGCommunicator
{
    public interface IGprsFourGCommunicatorRepository
    {
        Task<List<GprsEntity>> ReadData();

        Task<bool> SaveData(List<GprsEntity> gprsEntities);
    }
}
