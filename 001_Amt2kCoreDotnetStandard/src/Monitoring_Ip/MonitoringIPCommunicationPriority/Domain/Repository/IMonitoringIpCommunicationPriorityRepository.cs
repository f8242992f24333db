/*
 * Internal contract for reading an IpMonitoringWrapper and saving one. The save returns whether it
 * succeeded.
 */
using System.Threading.Tasks;

namespace Amt2k.Core.DotnetStandard.Monitoring_Ip.MonitoringIPCommunicationPriority.Domain.Repository
{
    interface IMonitoringIPCommunicationPriorityRepository
    {
        Task<IpMonitoringWrapper> ReadData();
        Task<bool> SaveData(IpMonitoringWrapper ipMonitoringWrapper);
    }
}
