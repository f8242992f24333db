/*
 * Forwards failure-setting reads and saves to one of two data sources, chosen once in the
 * constructor from whether the connected panel's model contains "8000". The choice is not
 * revisited afterwards.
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
    public class GeneralFailuresRepository:IGeneralFailuresRepository
    {
        private IDataSource _generalFailuresDataSource;
        private ICentralService _centralService;
        public GeneralFailuresRepository()
        {
            _centralService = Mvx.IoCProvider.Resolve<ICentralService>();
            // Case-sensitive test: "AMT 8000" matches, "amt 8000" does not and gets the 2018
            // source. A null panel throws NullReferenceException.
            if(_centralService.ConnectedAlarmPanel.Model.Contains("8000"))
                this._generalFailuresDataSource = new GeneralFailures8000DataSource();
            else
                this._generalFailuresDataSource = new GeneralFailures2018DataSource();
        }
        
        public async Task<GeneralWrapper> ReadData()
        {
            return (GeneralWrapper) (await _generalFailuresDataSource.ReadData());
        }

        public Task<bool> SaveData(GeneralWrapper generalWrapper)
        {
            // Returns the source's task without awaiting, so errors reach the caller through that
            // task.
            return _generalFailuresDataSource.SaveData(generalWrapper);
        }
    }
}
