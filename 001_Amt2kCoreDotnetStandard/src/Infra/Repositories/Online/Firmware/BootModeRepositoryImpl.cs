/*
 * Runs a firmware update through the 24 NET firmware data source given to its constructor; it
 * holds no other state.
 */
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Infra.Datasources.Online.Firmware;

namespace Amt2k.Core.DotnetStandard.Infra.Repositories.Online.Firmware
{
    public class BootModeRepositoryImpl
    {
        private OnlineFirmware24NetDataSource _dataSource;

        public BootModeRepositoryImpl(OnlineFirmware24NetDataSource dataSource)
        {
            _dataSource = dataSource;
        }

        public Task<bool> UpdateFirmware()
        {
            return _dataSource.UpdateFirmware();
        }
    }
}
