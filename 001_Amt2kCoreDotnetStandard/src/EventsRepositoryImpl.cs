/*
 * Provides read-only access to the panel's event log through one data source picked at
 * construction. The picked source receives the caller's progress callback. The repository has no
 * save path and only reads.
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
    public class EventsRepositoryImpl:IEventsRepository
    {
        private IDataSource _generalEventsDataSource;
        private ICentralService _centralService;
        /// <summary>
        /// The callback goes unchanged to whichever source is built; this class never invokes it
        /// itself.
        /// </summary>
        public EventsRepositoryImpl(Action<double> callback)
        {
            _centralService = Mvx.IoCProvider.Resolve<ICentralService>();
            // Order of tests: "8000" substring, then the two exact ANM 24 names, then the IsFence
            // flag, then the two exact Smart names, else the general-panel source. A fence panel
            // whose model contains "8000" therefore still gets the 8000 source.
            if (_centralService.ConnectedAlarmPanel.Model.Contains("8000"))
                this._generalEventsDataSource = new GeneralEvents8000DataSource(callback);
            else if (_centralService.ConnectedAlarmPanel.Model.Equals("ANM 24 NET - G2") ||
                     _centralService.ConnectedAlarmPanel.Model.Equals("ANM 24 NET"))
                this._generalEventsDataSource = new GeneralEvents24NetDataSource(callback);
            else if (_centralService.ConnectedAlarmPanel.IsFence)
                this._generalEventsDataSource = new GeneralEventsSelreno6012NetDataSource(callback);
            else if(_centralService.ConnectedAlarmPanel.Model.Equals("AMT 2018 E/Smart") || _centralService.ConnectedAlarmPanel.Model.Equals("AMT 1000 Smart"))
                this._generalEventsDataSource = new GeneralEvents2018DataSource(callback);
            else
                this._generalEventsDataSource = new GeneralEventsGeneralPanelDataSource(callback);
        }

        public async Task<EventsWrapper> ReadData()
        {
            // The source result is cast, so a non-EventsWrapper result throws
            // InvalidCastException.
            return (EventsWrapper)(await _generalEventsDataSource.ReadData());
        }
    }
}
