/*
 * Reads and saves the panel's date settings through a source chosen once from the model string:
 * the 8000 source or, for every other model, the 2018 source. Both calls forward directly to that
 * source.
 */
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Infra.Datasources;
using Amt2k.Core.DotnetStandard.Infra.Repositories.General.GeneralDateSet;
using Amt2k.Core.DotnetStandard.Infra.Tcp;
using Amt2k.Core.DotnetStandard.Services;
using MvvmCross;

namespace Amt2k.Core.DotnetStandard
{
    public class GeneralDateSetRepositoryImpl: IGeneralDateSetRepository
    {

        private IDataSource _generalDateSetDataSource;
        private ICentralService _centralService;
        private ISocketCommunicationService _socketCommunicationService;

        public GeneralDateSetRepositoryImpl()
        {
            _centralService = Mvx.IoCProvider.Resolve<ICentralService>();
            // Resolving this service in the constructor means an IoC container without
            // ISocketCommunicationService registered makes construction fail.
            _socketCommunicationService = Mvx.IoCProvider.Resolve<ISocketCommunicationService>();
            // Case-sensitive substring test. Any model containing "8000" matches, and all others,
            // including unknown ones, fall to the 2018 source.
            if (_centralService.ConnectedAlarmPanel.Model.Contains("8000"))
                this._generalDateSetDataSource = new GeneralDateSet8000DataSource();
            else
                this._generalDateSetDataSource = new GeneralDateSet2018DataSource();
        }


        public async Task<GeneralWrapper> ReadData()
        {
            return(GeneralWrapper) (await _generalDateSetDataSource.ReadData());
        }

        /// <summary>
        /// Returns the source's task unawaited, so any exception surfaces to the caller of the
        /// returned task.
        /// </summary>
        public Task<bool> SaveData(GeneralWrapper generalWrapper)
        {
            return _generalDateSetDataSource.SaveData(generalWrapper);
        }
    }
}
