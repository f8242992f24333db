/*
 * Contract for reading and writing IP camera records and the shared camera configuration. The 8000
 * implementation reads four cameras at once and writes each listed camera to the slot matching its
 * list position.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Domain.Entities;

namespace Amt2k.Core.DotnetStandard.Infra.Datasources.IpCamera
{
    public interface IIpCameraDataSource
    {
        Task<List<IpCameraEntity>> ReadCameraInfos();

        Task<IpCameraConfigurationEntity> ReadIpCameraConfigurations();

        Task<bool> SaveIpCameraConfigurations(IpCameraConfigurationEntity ipCameraConfigurationEntity);

        Task<bool> WriteCameraInfos(IpCameraEntity ipCamera);

        Task<bool> WriteListCameraInfos(List<IpCameraEntity> ipCamera);
    }
}
