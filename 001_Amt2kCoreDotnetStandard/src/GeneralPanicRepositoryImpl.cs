/*
 * Forwards panic-setting reads and saves to a data source chosen once at construction from the
 * panel's IsAmt8000 flag. Later panel changes do not affect an existing instance.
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
    public class GeneralPanicRepositoryImpl:IGeneralPanicRepository
    {
        private IDataSource _generalPanicDataSource;
        private ICentralService _centralService;
        public GeneralPanicRepositoryImpl()
        {
            _centralService = Mvx.IoCProvider.Resolve<ICentralService>();
            // A true flag gives the 8000 source and anything else the 2018 source. A null
            // ConnectedAlarmPanel throws NullReferenceException.
            if (_centralService.ConnectedAlarmPanel.IsAmt8000)
                this._generalPanicDataSource = new GeneralPanic8000DataSource();
            else
                this._generalPanicDataSource = new GeneralPanic2018DataSource();
        }


        public async Task<GeneralWrapper> ReadData()
        {
            // The untyped result is cast to GeneralWrapper, and a wrong type throws
            // InvalidCastException.
            return(GeneralWrapper) (await _generalPanicDataSource.ReadData());
        }

        public Task<bool> SaveData(GeneralWrapper generalWrapper)
        {
            return _generalPanicDataSource.SaveData(generalWrapper);
        }
    }
}
