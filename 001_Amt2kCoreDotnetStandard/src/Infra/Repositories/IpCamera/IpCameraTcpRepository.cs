using System.Collections.Generic;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Domain.Entities;
using Amt2k.Core.DotnetStandard.Infra.Datasources.IpCamera;

namespace Amt2k.Core.DotnetStandard.Infra.Repositories.IpCamera
{
    /// <summary>
    /// IP cameras and recorders of the panel, over its TCP session; the Smart source is the only one.
    /// </summary>
    public class IpCameraTcpRepository
    {
        private IIpCameraDataSource _dataSource = new IpCameraSmartDataSource();

        public Task<List<IpCameraEntity>> ReadCameraInfos() => _dataSource.ReadCameraInfos();

        public Task<IpCameraConfigurationEntity> ReadIpCameraConfigurations() => _dataSource.ReadIpCameraConfigurations();

        public Task<bool> SaveIpCameraConfigurations(IpCameraConfigurationEntity configuration) => _dataSource.SaveIpCameraConfigurations(configuration);

        public Task<bool> WriteCameraInfos(IpCameraEntity ipCamera) => _dataSource.WriteCameraInfos(ipCamera);

        public Task<bool> WriteListCameraInfos(List<IpCameraEntity> ipCameras) => _dataSource.WriteListCameraInfos(ipCameras);
    }
}
