/*
 * Forwards sensor reads and saves to a data source chosen in the constructor by the panel's
 * IsAmt8000 flag. Panels without the flag get the general sensors source. Both operations pass
 * data through without change.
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
    public class GeneralSensorsRepositoryImpl:IGeneralSensorsRepository
    {
        private IDataSource _generalSensorsDataSource;
        private ICentralService _centralService;
        private string CLASS_NAME = "GeneralSensorsRepositoryImpl";

        public GeneralSensorsRepositoryImpl()
        {
            _centralService = Mvx.IoCProvider.Resolve<ICentralService>();
            // The test is the IsAmt8000 flag, not the model string, so it can disagree with
            // repositories that test for "8000" in the name. A null panel throws
            // NullReferenceException.
            if (_centralService.ConnectedAlarmPanel.IsAmt8000)
                this._generalSensorsDataSource = new GeneralSensors8000DataSource();
            else
                this._generalSensorsDataSource = new GeneralSensorsDataSource();
        }


        public async Task<GeneralWrapper> ReadData()
        {
            // A result of another type makes this cast throw InvalidCastException.
            return(GeneralWrapper) (await _generalSensorsDataSource.ReadData());
        }

        public Task<bool> SaveData(GeneralWrapper generalWrapper)
        {
            return _generalSensorsDataSource.SaveData(generalWrapper);
        }
    }
}
