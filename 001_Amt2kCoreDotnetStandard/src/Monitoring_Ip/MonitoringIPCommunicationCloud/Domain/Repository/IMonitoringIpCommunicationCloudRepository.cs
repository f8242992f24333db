/*
 * Internal contract that reads an IpMonitoringWrapper and saves one back, reporting success as
 * bool.
 */
using System.Threading.Tasks;

namespace Amt2k.Core.DotnetStandard.Monitoring_Ip.MonitoringIPCommunicationCloud.Domain.Repository
{
    interface IMonitoringIPCommunicationCloudRepository
    {
        Task<IpMonitoringWrapper> ReadData();
        Task<bool> SaveData(IpMonitoringWrapper ipMonitoringWrapper);
    }
}
