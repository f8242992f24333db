/*
 * Internal contract with the same read and save of an IpMonitoringWrapper and a bool result.
 */
using System.Threading.Tasks;

namespace Amt2k.Core.DotnetStandard.Monitoring_Ip.Monitoring_IpServer2.Domain.Repository
{
    interface IMonitoringIpServers2Repository
    {
        Task<IpMonitoringWrapper> ReadData();
        Task<bool> SaveData(IpMonitoringWrapper ipMonitoringWrapper);
    }
}
