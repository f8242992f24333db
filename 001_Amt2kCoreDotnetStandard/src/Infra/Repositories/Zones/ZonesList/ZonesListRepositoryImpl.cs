using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Infra.Datasources;
using Amt2k.Core.DotnetStandard.Infra.Datasources.Zones.ZonesConfig;
using Amt2k.Core.DotnetStandard.Infra.Datasources.Zones.ZonesList;
using Amt2k.Core.DotnetStandard.Services;
using MvvmCross;

namespace Amt2k.Core.DotnetStandard.Infra.Repositories.Zones.ZonesList
{
    /// <summary>
    /// Zones of the connected panel: fence and 4G communicator from memory, the 8000 family by
    /// command. The EEPROM-family sources are not in the build yet, so those models read no zones.
    /// </summary>
    public class ZonesListRepositoryImpl : IZonesRepository
    {
        private IDataSource _dataSource;

        public ZonesListRepositoryImpl()
        {
            var panel = Mvx.IoCProvider.Resolve<ICentralService>().ConnectedAlarmPanel;
            if (panel.IsFence || panel.Model.Equals("Comunicador WiFi 4G"))
            {
                _dataSource = new ZonesFenceDataSource();
            }
            else if (panel.IsAmt8000)
            {
                _dataSource = new ZonesList24NetDataSource();
            }
        }

        public async Task<ZonesWrapper> ReadData()
        {
            return _dataSource == null ? new ZonesWrapper() : (ZonesWrapper)await _dataSource.ReadData();
        }

        public async Task<bool> SaveData(ZonesWrapper zonesWrapper)
        {
            return _dataSource != null && await _dataSource.SaveData(zonesWrapper);
        }
    }
}
