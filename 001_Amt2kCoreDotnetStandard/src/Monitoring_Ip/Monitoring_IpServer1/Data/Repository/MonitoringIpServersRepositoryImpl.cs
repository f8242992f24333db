using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Infra.Datasources;
using Amt2k.Core.DotnetStandard.Monitoring_Ip.Monitoring_IpServer1.Data.DataSource;
using Amt2k.Core.DotnetStandard.Monitoring_Ip.Monitoring_IpServer1.Domain.Repository;

namespace Amt2k.Core.DotnetStandard.Monitoring_Ip.Monitoring_IpServer1.Data.Repository
{
    /// <summary>
    /// Monitoring servers; the 4G communicator's source is the only one with a layout in the code,
    /// and it keeps both servers in Server1.
    /// </summary>
    class MonitoringIpServersRepositoryImpl : IMonitoringIpServersRepository
    {
        private IDataSource _dataSource = new MonitoringIpServers4gCommunicatorDataSource();

        public async Task<IpMonitoringWrapper> ReadData()
        {
            return (IpMonitoringWrapper)await _dataSource.ReadData();
        }

        public Task<bool> SaveData(IpMonitoringWrapper ipMonitoringWrapper)
        {
            return _dataSource.SaveData(ipMonitoringWrapper);
        }
    }
}
