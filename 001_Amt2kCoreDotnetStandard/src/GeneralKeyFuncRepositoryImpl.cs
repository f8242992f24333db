/*
 * Forwards key-function reads and saves to one of two data sources. The choice is made once in the
 * constructor by an exact match on the panel's model name.
 */
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Infra.Datasources;
using Amt2k.Core.DotnetStandard.Infra.Tcp;
using Amt2k.Core.DotnetStandard.Services;
using MvvmCross;
using MvvmCross.Logging;

namespace Amt2k.Core.DotnetStandard
{
    public class GeneralKeyFuncRepositoryImpl:IGeneralKeyFuncRepository
    {
        private ICentralService _centralService;
        private IDataSource _generalKeyFuncDataSource;
        public GeneralKeyFuncRepositoryImpl()
        {
            _centralService = Mvx.IoCProvider.Resolve<ICentralService>();
            // Only the exact, case-sensitive string "AMT 4010 Smart" gets the 4010 source. Every
            // other model, including ones containing "8000", gets the 2018 source.
            if (_centralService.ConnectedAlarmPanel.Model.Equals("AMT 4010 Smart"))
                this._generalKeyFuncDataSource = new GeneralKeyFunc4010DataSource();
            else
                this._generalKeyFuncDataSource = new GeneralKeyFunc2018DataSource();
        }
        
        public async Task<GeneralWrapper> ReadData()
        {
            // If the source returns another type, the cast throws InvalidCastException.
            return (GeneralWrapper) (await _generalKeyFuncDataSource.ReadData());
        }

        public async Task<bool> SaveData(GeneralWrapper generalWrapper)
        {
            return await _generalKeyFuncDataSource.SaveData(generalWrapper);
        }
    }
}
