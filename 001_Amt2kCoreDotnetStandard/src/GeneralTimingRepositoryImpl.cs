/*
 * Forwards timing-setting reads and saves to a data source chosen once at construction by the
 * panel's IsAmt8000 flag. The 8000 source is used when the flag is set, otherwise the general
 * timing source.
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
    public class GeneralTimingRepositoryImpl:IGeneralTimingRepository
    {
        private IDataSource _generalTimingDataSource;
        private ICentralService _centralService;
        public GeneralTimingRepositoryImpl()
        {
            _centralService = Mvx.IoCProvider.Resolve<ICentralService>();
            // A null ConnectedAlarmPanel throws NullReferenceException here, so a panel must be
            // connected before construction.
            if (_centralService.ConnectedAlarmPanel.IsAmt8000)
                this._generalTimingDataSource = new GeneralTiming8000DataSource();
            else
                this._generalTimingDataSource = new GeneralTimingDataSource();
        }


        public async Task<GeneralWrapper> ReadData()
        {
            // If the source returns another type, the cast throws InvalidCastException.
            return (GeneralWrapper) (await _generalTimingDataSource.ReadData());
        }

        public Task<bool> SaveData(GeneralWrapper generalWrapper)
        {
            return _generalTimingDataSource.SaveData(generalWrapper);
        }
    }
}
