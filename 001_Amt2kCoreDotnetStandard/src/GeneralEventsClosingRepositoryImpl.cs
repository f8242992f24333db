/*
 * Forwards closing-event settings to GeneralEventsClosing4010DataSource, which both branches of
 * the model test build. The panel service and socket service are resolved first, so both must be
 * registered and a panel must be connected.
 */
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Infra.Datasources;
using Amt2k.Core.DotnetStandard.Infra.Tcp;
using Amt2k.Core.DotnetStandard.Services;
using MvvmCross;

namespace Amt2k.Core.DotnetStandard
{
    public class GeneralEventsClosingRepositoryImpl: IGeneralEventsClosingRepository
    {

        private IDataSource _generalEventsClosingDataSource;
        private ICentralService _centralService;
        private ISocketCommunicationService _socketCommunicationService;

        public GeneralEventsClosingRepositoryImpl()
        {
            _centralService = Mvx.IoCProvider.Resolve<ICentralService>();
            _socketCommunicationService = Mvx.IoCProvider.Resolve<ISocketCommunicationService>();
            // Reading Model throws NullReferenceException when no panel is connected, even though
            // the outcome is the same in either branch.
            if (_centralService.ConnectedAlarmPanel.Model.Contains("8000"))
                this._generalEventsClosingDataSource = new GeneralEventsClosing4010DataSource();
            else
                this._generalEventsClosingDataSource = new GeneralEventsClosing4010DataSource();
        }


        /// <summary>
        /// A source result of another type makes the cast throw InvalidCastException.
        /// </summary>
        public async Task<GeneralWrapper> ReadData()
        {
            return(GeneralWrapper) (await _generalEventsClosingDataSource.ReadData());
        }

        public Task<bool> SaveData(GeneralWrapper generalWrapper)
        {
            return _generalEventsClosingDataSource.SaveData(generalWrapper);
        }
    }
}
