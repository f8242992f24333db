/*
 * Implements the same IEventsRepository as the general events repository, but chooses only between
 * the 4G communicator source and the general-panel source. It passes the caller's callback to
 * whichever source is built and exposes only reads.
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
    public class PanelEventsRepositoryImpl:IEventsRepository
    {
        private IDataSource _generalEventsDataSource;
        private ICentralService _centralService;
        public PanelEventsRepositoryImpl(Action<double> callback)
        {
            _centralService = Mvx.IoCProvider.Resolve<ICentralService>();
            
            // Only the exact string "Comunicador WiFi 4G" selects the communicator source. Every
            // other model, including 8000 panels, gets the general-panel source.
            if (_centralService.ConnectedAlarmPanel.Model.Equals("Comunicador WiFi 4G"))
                this._generalEventsDataSource = new PanelEvents4gCommunicatorDataSource(callback);
            else
                this._generalEventsDataSource = new GeneralEventsGeneralPanelDataSource(callback);
        }

        public async Task<EventsWrapper> ReadData()
        {
            // A result that is not an EventsWrapper makes this cast throw InvalidCastException.
            return (EventsWrapper)(await _generalEventsDataSource.ReadData());
        }
    }
}
