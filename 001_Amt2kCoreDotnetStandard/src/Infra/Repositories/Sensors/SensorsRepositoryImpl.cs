/*
 * Reads and saves wireless sensors through a single SensorsSmartDataSource created with the
 * repository, casting read results to SensorsWrapper.
 */
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Infra.Datasources;
using Amt2k.Core.DotnetStandard.Infra.Datasources.Sensors;

namespace Amt2k.Core.DotnetStandard.Infra.Repositories.Sensors
{
    /// <summary>Wireless sensors; one data source, which checks the panel version itself.</summary>
    public class SensorsRepositoryImpl : ISensorsRepository
    {
        /// <summary>
        /// The source is created in the field initializer, so no panel lookup happens here and
        /// every panel uses this source.
        /// </summary>
        private IDataSource _dataSource = new SensorsSmartDataSource();

        public async Task<SensorsWrapper> ReadData()
        {
            return (SensorsWrapper)await _dataSource.ReadData();
        }

        public Task<bool> SaveData(SensorsWrapper data)
        {
            return _dataSource.SaveData(data);
        }
    }
}
