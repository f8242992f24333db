/*
 * Forwards control-device reads and saves to a data source chosen in the constructor. Here the
 * choice uses the panel's IsAmt8000 flag rather than its model string.
 */
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Infra.Datasources;
using Amt2k.Core.DotnetStandard.Infra.Tcp;
using Amt2k.Core.DotnetStandard.Services;
using MvvmCross;

namespace Amt2k.Core.DotnetStandard
{
    public class GeneralDevicesControlsRepositoryImpl : IGeneralDevicesControlsRepository
    {
        private IDataSource _generalDevicesControlsDataSource;
        private ICentralService _centralService;

        public GeneralDevicesControlsRepositoryImpl()
        {
            _centralService = Mvx.IoCProvider.Resolve<ICentralService>();
            // IsAmt8000 true gives the 8000 source, and every other panel gets the 2018 source. A
            // null ConnectedAlarmPanel throws NullReferenceException.
            if (_centralService.ConnectedAlarmPanel.IsAmt8000)
                this._generalDevicesControlsDataSource = new GeneralDevicesControls8000DataSource();
            else
                this._generalDevicesControlsDataSource = new GeneralDevicesControls2018DataSource();
        }

        public async Task<ControlsWrapper> ReadData()
        {
            return (ControlsWrapper) (await _generalDevicesControlsDataSource.ReadData());
        }

        /// <summary>
        /// Awaits the source here, so failures are rethrown inside this method's task.
        /// </summary>
        public async Task<bool> SaveData(ControlsWrapper data)
        {
            return await _generalDevicesControlsDataSource.SaveData(data);
        }
    }
}
