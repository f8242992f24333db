/*
 * Forwards siren reads and saves to a single fixed data source. It consults no panel service, so
 * it can be built without a connected panel.
 */
using System;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Infra.Datasources;
using Amt2k.Core.DotnetStandard.Infra.Tcp;
using MvvmCross;
using MvvmCross.Logging;

namespace Amt2k.Core.DotnetStandard
{
    public class GeneralDevicesSirensRepositoryImpl:IGeneralDevicesSirensRepository
    {
        private IDataSource _generalDevicesSirensDataSource;

        public GeneralDevicesSirensRepositoryImpl()
        {
             this._generalDevicesSirensDataSource = new GeneralDevicesSirensDataSource();
        }

        public async Task<SirensWrapper> ReadData()
        {
            // The cast applies to the awaited result, not the task. A non-SirensWrapper result
            // throws InvalidCastException.
            return (SirensWrapper) await _generalDevicesSirensDataSource.ReadData();
        }

        public async Task<bool> SaveData(SirensWrapper data)
        {
            // Awaits the source, so its exceptions surface from this method's task.
            return await _generalDevicesSirensDataSource.SaveData(data);
        }
    }
}
