/*
 * Reads and saves the 4G communicator's SIM card settings through one fixed data source. The read
 * casts the untyped result, so the source must return a List<GprsEntity> or the cast throws.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Domain.Entities;
using Amt2k.Core.DotnetStandard.Infra.Datasources;
using Amt2k.Core.DotnetStandard.Infra.Datasources.Gprs.GprsFourGCommunicator;

namespace Amt2k.Core.DotnetStandard.Infra.Repositories.Gprs.GprsFourGCommunicator
{
    /// <summary>
    /// SIM card settings of the 4G communicator, one GprsEntity per card.
    /// </summary>
    public class GprsFourGCommunicatorRepositoryImpl : IGprsFourGCommunicatorRepository
    {
        private IDataSource _dataSource = new GprsFourGCommunicatorDataSource();

        public async Task<List<GprsEntity>> ReadData()
        {
            return (List<GprsEntity>)await _dataSource.ReadData();
        }

        public Task<bool> SaveData(List<GprsEntity> gprsEntities)
        {
            return _dataSource.SaveData(gprsEntities);
        }
    }
}
