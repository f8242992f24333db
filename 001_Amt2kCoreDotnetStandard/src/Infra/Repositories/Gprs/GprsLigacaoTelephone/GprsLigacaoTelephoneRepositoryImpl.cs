using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Infra.Datasources;
using Amt2k.Core.DotnetStandard.Infra.Datasources.Gprs.GprsLigacaoTelephone;

namespace Amt2k.Core.DotnetStandard.Infra.Repositories.Gprs.GprsLigacaoTelephone
{
    /// <summary>
    /// Connection toggles of the GPRS settings; one data source for every model, as for the 2G flag.
    /// </summary>
    public class GprsLigacaoTelephoneRepositoryImpl : IGprsLigacaoTelephoneRepository
    {
        private IDataSource _dataSource = new GprsLigacaoTelephone2018DataSource();

        public async Task<GprsWrapper> ReadData()
        {
            return (GprsWrapper)await _dataSource.ReadData();
        }

        public Task<bool> SaveData(GprsWrapper gprsWrapper)
        {
            return _dataSource.SaveData(gprsWrapper);
        }
    }
}
