/*
 * Reads and saves PGM holiday settings through a data source fixed at construction. The 8000
 * family gets the 8000 source and any other panel the 4010 source. Reads cast the source's result
 * to PgmWrapper.
 */
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Infra.Datasources.Pgm.PgmHolydays;
using Amt2k.Core.DotnetStandard.Infra.Datasources;
using Amt2k.Core.DotnetStandard.Services;
using MvvmCross;

namespace Amt2k.Core.DotnetStandard.Infra.Repositories.Pgm.PgmHolydays
{
    /// <summary>
    /// PGM holiday settings.
    /// </summary>
    public class PgmHolydaysGenericRepositoryImpl : IPgmHolydaysGenericRepository
    {
        private readonly IDataSource _dataSource;

        public PgmHolydaysGenericRepositoryImpl()
        {
            var panel = Mvx.IoCProvider.Resolve<ICentralService>().ConnectedAlarmPanel;
            // The choice is made once, so if another panel connects later, a new repository must
            // be built to follow it.
            if (panel.IsAmt8000)
                _dataSource = new PgmHoliday8000DataSource();
            else
                _dataSource = new PgmHolyday4010DataSource();
        }

        public async Task<PgmWrapper> ReadData()
        {
            return (PgmWrapper)await _dataSource.ReadData();
        }

        public Task<bool> SaveData(PgmWrapper pgm)
        {
            return _dataSource.SaveData(pgm);
        }
    }
}
