using System.Collections.Generic;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Domain.Entities;
using Amt2k.Core.DotnetStandard.Infra.Datasources.IpCamera;
using Amt2k.Core.DotnetStandard.Services;
using MvvmCross;

namespace Amt2k.Core.DotnetStandard.Infra.Repositories.IpCamera
{
    /// <summary>
    /// IP cameras and recorders of the panel, over its TCP session: the AMT 8000 PRO's and LITE's by command, the others' by EEPROM (Smart).
    /// </summary>
    public class IpCameraTcpRepository
    {
        private IIpCameraDataSource _dataSource = Mvx.IoCProvider.Resolve<ICentralService>().ConnectedAlarmPanel?.Model is "AMT 8000 PRO" or "AMT 8000 LITE"
            ? new IpCamera8000DataSource() : new IpCameraSmartDataSource();

        public Task<List<IpCameraEntity>> ReadCameraInfos() => _dataSource.ReadCameraInfos();

        public Task<IpCameraConfigurationEntity> ReadIpCameraConfigurations() => _dataSource.ReadIpCameraConfigurations();

        public Task<bool> SaveIpCameraConfigurations(IpCameraConfigurationEntity configuration) => _dataSource.SaveIpCameraConfigurations(configuration);

        public Task<bool> WriteCameraInfos(IpCameraEntity ipCamera) => _dataSource.WriteCameraInfos(ipCamera);

        public Task<bool> WriteListCameraInfos(List<IpCameraEntity> ipCameras) => _dataSource.WriteListCameraInfos(ipCameras);
    }
}
