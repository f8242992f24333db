/*
 * Forwards push-event reads and saves to a single fixed data source. It has no panel lookup, so it
 * does not vary by model.
 */
using System;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Infra.Datasources;
using Amt2k.Core.DotnetStandard.Infra.Tcp;
using MvvmCross;
using MvvmCross.Logging;

namespace Amt2k.Core.DotnetStandard
{
    public class GeneralEventsPushRepositoryImpl:IGeneralEventsPushRepository
    {
        private IDataSource _eventsPushDataSource;
        public GeneralEventsPushRepositoryImpl()
        {
            _eventsPushDataSource = new EventsPushDataSource();
        }
        public async Task<EventPushWrapper> ReadData()
        {
            // A non-EventPushWrapper result makes this cast throw InvalidCastException.
            return (EventPushWrapper) (await _eventsPushDataSource.ReadData());

        }

        public async Task<bool> SaveData(EventPushWrapper data)
        {
            return await _eventsPushDataSource.SaveData(data);
        }
    }
}
