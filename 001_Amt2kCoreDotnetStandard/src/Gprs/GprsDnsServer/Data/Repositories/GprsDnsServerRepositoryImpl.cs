/*
 * Chooses the DNS server data source once, at construction, from the connected panel's model
 * string. Reads and saves are then forwarded to that data source for the whole life of the
 * repository. ConnectedAlarmPanel must already be set when this repository is created.
 */
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Core.MVx;
using Amt2k.Core.DotnetStandard.Gprs.GprsDnsServer.Data.DataSources.Serial;
using Amt2k.Core.DotnetStandard.Gprs.GprsDnsServer.Data.DataSources.Tcp;
using Amt2k.Core.DotnetStandard.Gprs.GprsDnsServer.Domain.Repositories;
using Amt2k.Core.DotnetStandard.Gprs.GprsEmails.Data.DataSources.Tcp;
using Amt2k.Core.DotnetStandard.Infra.Datasources;
using Amt2k.Core.DotnetStandard.Services;
using MvvmCross;

namespace Amt2k.Core.DotnetStandard.Gprs.GprsDnsServer.Data.Repositories
{
    class GprsDnsServerRepositoryImpl : IGprsDnsServerRepository
    {
        private IDataSource _gprsDnsServerDataSource;
        private ICentralService _centralService;

        public GprsDnsServerRepositoryImpl()
        {
            _centralService = Mvx.IoCProvider.Resolve<ICentralService>();

            // string.Contains is ordinal and case-sensitive. Any model containing "8000", such as
            // "X8000" or "8000X", uses the 8000 data source, and every other model uses the 2018
            // data source.
            if (_centralService.ConnectedAlarmPanel.Model.Contains("8000"))
                _gprsDnsServerDataSource = new GprsDnsServer8000DataSource();
            else
                _gprsDnsServerDataSource = new GprsDnsServer2018DataSource();
        }

        public async Task<GprsWrapper> ReadData()
        {
            // Casts the data source's object result back to GprsWrapper.
            return (GprsWrapper)await _gprsDnsServerDataSource.ReadData();
        }

        public Task<bool> SaveData(GprsWrapper gprsWrapper)
        {
            return  _gprsDnsServerDataSource.SaveData(gprsWrapper);
        }
    }
}
