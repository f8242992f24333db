/*
 * Passes reads and saves straight through to one telephone-communication data source, chosen once
 * from the connected panel's model when the repository is built. The choice is never revisited, so
 * a repository built before a different panel connects keeps using the old source.
 */
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Infra.Datasources;
using Amt2k.Core.DotnetStandard.Services;
using MvvmCross;

namespace Amt2k.Core.DotnetStandard
{
    public class CommunicationTelephonesRepositoryImpl : ICommunicationTelephonesRepository
    {
        private IDataSource _communicationTelephonesDataSource;

        private ICentralService _centralService;
        public CommunicationTelephonesRepositoryImpl()
        {
            _centralService = Mvx.IoCProvider.Resolve<ICentralService>();
            // Checks run in order and are case-sensitive: any model containing "8000" wins first,
            // only the exact string "AMT 1016 NET" gets the 1016 source, and every other model
            // gets the 2018 source. A null panel or model throws NullReferenceException here.
            if (_centralService.ConnectedAlarmPanel.Model.Contains("8000"))
                this._communicationTelephonesDataSource = new CommunicationTelephones8000DataSource();
            else if(_centralService.ConnectedAlarmPanel.Model.Equals("AMT 1016 NET"))       
                this._communicationTelephonesDataSource = new CommunicationTelephones1016DataSource();
            else
                this._communicationTelephonesDataSource = new CommunicationTelephones2018DataSource();
        }

        public async Task<CommunicationWrapper> ReadData()
        {
            // The source returns an untyped result, so if it returns something other than a
            // CommunicationWrapper, this cast throws InvalidCastException.
            return (CommunicationWrapper) (await _communicationTelephonesDataSource.ReadData());
        }

        public Task<bool> SaveData(CommunicationWrapper communicationWrapper)
        {
            return _communicationTelephonesDataSource.SaveData(communicationWrapper);
        }
    }
}
