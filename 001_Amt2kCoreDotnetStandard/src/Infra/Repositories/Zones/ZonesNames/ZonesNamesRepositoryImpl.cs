/*
 * Reads and saves zone names through ZonesNamesDataSource. The source is set only when the
 * connected panel is neither 8000-family nor fence.
 */
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Infra.Datasources;
using Amt2k.Core.DotnetStandard.Infra.Datasources.Zones.ZonesNames;
using Amt2k.Core.DotnetStandard.Services;
using MvvmCross;

namespace Amt2k.Core.DotnetStandard.Infra.Repositories.Zones.ZonesNames
{
    /// <summary>Zone names of the EEPROM-family panels; the others have no such blocks and read none.</summary>
    public class ZonesNamesRepositoryImpl : IZonesRepository
    {
        private IDataSource _dataSource;

        public ZonesNamesRepositoryImpl()
        {
            var panel = Mvx.IoCProvider.Resolve<ICentralService>().ConnectedAlarmPanel;
            // The test runs once, in the constructor, so the repository keeps following the panel
            // connected then.
            if (!panel.IsAmt8000 && !panel.IsFence)
            {
                _dataSource = new ZonesNamesDataSource();
            }
        }

        public async Task<ZonesWrapper> ReadData()
        {
            // Without a source, ReadData returns a new empty ZonesWrapper and makes no request.
            return _dataSource == null ? new ZonesWrapper() : (ZonesWrapper)await _dataSource.ReadData();
        }

        public async Task<bool> SaveData(ZonesWrapper zonesWrapper)
        {
            // Because && short-circuits, a missing source gives false without calling anything.
            return _dataSource != null && await _dataSource.SaveData(zonesWrapper);
        }
    }
}
