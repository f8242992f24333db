/*
 * Reads and saves the zone list through one of five data sources, picked in the constructor from
 * the connected panel's family and exact model string. Both methods delegate to that source:
 * ReadData casts its result to ZonesWrapper, and SaveData returns its success flag.
 */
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
    /// command, the EEPROM family from its regions (4010, 2118/E3G, the 2018 source for the others).
    /// </summary>
    public class ZonesListRepositoryImpl : IZonesRepository
    {
        private IDataSource _dataSource;

        public ZonesListRepositoryImpl()
        {
            var panel = Mvx.IoCProvider.Resolve<ICentralService>().ConnectedAlarmPanel;
            // Order matters: fence or 4G communicator first, then any 8000-family panel, then the
            // 4010 Smart, then the 2118 EG and 2018 E3G. Every other panel falls through to the
            // 2018 source.
            if (panel.IsFence || panel.Model.Equals("Comunicador WiFi 4G"))
            {
                _dataSource = new ZonesFenceDataSource();
            }
            else if (panel.IsAmt8000)
            {
                // Every 8000-family model, not only the ANM 24 NET, uses this source.
                _dataSource = new ZonesList24NetDataSource();
            }
            else if (panel.Model.Equals("AMT 4010 Smart"))
            {
                _dataSource = new ZonesList4010DataSource();
            }
            else if (panel.Model.Equals("AMT 2118 EG") || panel.Model.Equals("AMT 2018 E3G"))
            {
                _dataSource = new ZonesList2118DataSource();
            }
            else
            {
                _dataSource = new ZonesList2018DataSource();
            }
        }

        public async Task<ZonesWrapper> ReadData()
        {
            return _dataSource == null ? new ZonesWrapper() : (ZonesWrapper)await _dataSource.ReadData();
        }

        public async Task<bool> SaveData(ZonesWrapper zonesWrapper)
        {
            // Because && short-circuits, a missing source gives false without any call being made.
            return _dataSource != null && await _dataSource.SaveData(zonesWrapper);
        }
    }
}
