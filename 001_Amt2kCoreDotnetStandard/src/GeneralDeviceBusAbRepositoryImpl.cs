/*
 * Forwards bus A/B device reads and saves to a single data source built in the constructor. Both
 * branches of the model test construct GeneralDeviceBusAb4010DataSource, so the model only matters
 * for reaching the test without an exception.
 */
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Infra.Datasources;
using Amt2k.Core.DotnetStandard.Infra.Tcp;
using Amt2k.Core.DotnetStandard.Services;
using MvvmCross;

namespace Amt2k.Core.DotnetStandard
{
    public class GeneralDeviceBusAbRepositoryImpl: IGeneralDeviceBusAbRepository
    {

        private IDataSource _generalDeviceBusAbRepository;
        private ICentralService _centralService;
        private ISocketCommunicationService _socketCommunicationService;

        public GeneralDeviceBusAbRepositoryImpl()
        {
            // Both resolves must succeed before the source is built. A null panel or model then
            // throws at the Contains call.
            _centralService = Mvx.IoCProvider.Resolve<ICentralService>();
            _socketCommunicationService = Mvx.IoCProvider.Resolve<ISocketCommunicationService>();
            if (_centralService.ConnectedAlarmPanel.Model.Contains("8000"))
                this._generalDeviceBusAbRepository = new GeneralDeviceBusAb4010DataSource();
            else
                this._generalDeviceBusAbRepository = new GeneralDeviceBusAb4010DataSource();
        }


        /// <summary>
        /// The untyped result is cast to GeneralWrapper, and a mismatched type throws
        /// InvalidCastException.
        /// </summary>
        public async Task<GeneralWrapper> ReadData()
        {
            return(GeneralWrapper) (await _generalDeviceBusAbRepository.ReadData());
        }

        public Task<bool> SaveData(GeneralWrapper generalWrapper)
        {
            return _generalDeviceBusAbRepository.SaveData(generalWrapper);
        }
    }
}
