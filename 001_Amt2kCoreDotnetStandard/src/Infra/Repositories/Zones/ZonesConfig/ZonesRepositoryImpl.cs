using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Infra.Datasources;
using Amt2k.Core.DotnetStandard.Infra.Datasources.Zones.ZonesConfig;
using Amt2k.Core.DotnetStandard.Services;
using MvvmCross;

namespace Amt2k.Core.DotnetStandard.Infra.Repositories.Zones.ZonesConfig
{
    /// <summary>
    /// Global zone settings of the EEPROM-family panels: the 2118 source for the 2118 EG and 2018 E3G,
    /// the 2018 one for the others; the ANM 24 NET by command. The other 8000-family panels have no
    /// source: they read an empty wrapper and save nothing.
    /// </summary>
    public class ZonesRepositoryImpl : IZonesRepository
    {
        private IDataSource _dataSource;

        public ZonesRepositoryImpl()
        {
            var panel = Mvx.IoCProvider.Resolve<ICentralService>().ConnectedAlarmPanel;
            if (panel.Model.Equals("AMT 2118 EG") || panel.Model.Equals("AMT 2018 E3G"))
            {
                _dataSource = new Zones2118DataSource();
            }
            else if (panel.Model.StartsWith("ANM 24 NET"))
            {
                _dataSource = new Zones24NetDataSource();
            }
            else if (!panel.IsAmt8000 && !panel.IsFence)
            {
                _dataSource = new Zones2018DataSource();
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
