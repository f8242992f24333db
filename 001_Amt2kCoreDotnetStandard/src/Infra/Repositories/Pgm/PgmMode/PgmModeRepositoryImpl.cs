/*
 * Reads and saves PGM operation modes by delegating to a data source chosen once from the
 * connected panel, with read results cast to PgmWrapper.
 */
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Infra.Datasources.Pgm.PgmMode;
using Amt2k.Core.DotnetStandard.Infra.Datasources;
using Amt2k.Core.DotnetStandard.Services;
using MvvmCross;

namespace Amt2k.Core.DotnetStandard.Infra.Repositories.Pgm.PgmMode
{
    /// <summary>
    /// PGM operation modes: dedicated commands on the 8000 family, EEPROM otherwise.
    /// </summary>
    public class PgmModeRepositoryImpl : IPgmModeRepository
    {
        private readonly IDataSource _dataSource;

        public PgmModeRepositoryImpl()
        {
            var panel = Mvx.IoCProvider.Resolve<ICentralService>().ConnectedAlarmPanel;
            // Only IsAmt8000 decides here; every other panel, whatever its model, uses the 4010
            // source.
            if (panel.IsAmt8000)
                _dataSource = new PgmMode8000DataSource();
            else
                _dataSource = new PgmMode4010DataSource();
        }

        public async Task<PgmWrapper> ReadData()
        {
            // If the source returns a result of another type, this cast throws
            // InvalidCastException.
            return (PgmWrapper)await _dataSource.ReadData();
        }

        public Task<bool> SaveData(PgmWrapper pgm)
        {
            return _dataSource.SaveData(pgm);
        }
    }
}
