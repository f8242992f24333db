using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Infra.Datasources;
using Amt2k.Core.DotnetStandard.Infra.Datasources.Gprs.GprsTelephone;

namespace Amt2k.Core.DotnetStandard.Infra.Repositories.Gprs.GprsSms
{
    /// <summary>
    /// SMS phone numbers, kept in the GPRS block of the EEPROM-family panels.
    /// </summary>
    public class GprsSmsRepositoryImpl : IGprsSmsRepository
    {
        private IDataSource _dataSource = new GprsTelephone2018DataSource();

        public Task<object> ReadData()
        {
            return _dataSource.ReadData();
        }

        public async Task<object> SaveData(GprsWrapper gprsWrapper)
        {
            return await _dataSource.SaveData(gprsWrapper);
        }
    }
}
