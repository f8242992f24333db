/*
 * Internal contract that loads an IpMonitoringWrapper and writes one back, returning success.
 */
using System.Threading.Tasks;

namespace Amt2k.Core.DotnetStandard.Monitoring_Ip.Monitoring_IpServer1.Domain.Repository
{
    interface IMonitoringIpServersRepository
    {
        Task<IpMonitoringWrapper> ReadData();
        Task<bool> SaveData(IpMonitoringWrapper ipMonitoringWrapper);
    }
}
