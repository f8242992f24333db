/*
 * Forwards keypad reads and saves to one data source picked once at construction from whether the
 * panel's model contains "8000". The keypad source is stored in a field whose name says controls.
 */
using System;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Infra.Datasources;
using Amt2k.Core.DotnetStandard.Infra.Tcp;
using Amt2k.Core.DotnetStandard.Services;
using MvvmCross;
using MvvmCross.Logging;

namespace Amt2k.Core.DotnetStandard
{
    public class GeneralDevicesKeypadsRepositoryImpl:IGeneralDevicesKeypadsRepository
    {
        private IDataSource _generalDevicesControlsDataSource;
        private ICentralService _centralService;

        public GeneralDevicesKeypadsRepositoryImpl()
        {
            _centralService = Mvx.IoCProvider.Resolve<ICentralService>();
            // Case-sensitive substring test. Every model without "8000" gets the 2018 keypad
            // source.
            if (_centralService.ConnectedAlarmPanel.Model.Contains("8000"))
                this._generalDevicesControlsDataSource = new GeneralDevicesKeypads8000DataSource();
            else
                this._generalDevicesControlsDataSource = new GeneralDevicesKeypads2018DataSource();
        }

        public async Task<KeypadsWrapper> ReadData()
        {
            // A source result that is not a KeypadsWrapper makes this cast throw
            // InvalidCastException.
            return (KeypadsWrapper) (await _generalDevicesControlsDataSource.ReadData());
        }

        public Task<bool> SaveData(KeypadsWrapper data)
        {
            return _generalDevicesControlsDataSource.SaveData(data);
        }
    }
}
