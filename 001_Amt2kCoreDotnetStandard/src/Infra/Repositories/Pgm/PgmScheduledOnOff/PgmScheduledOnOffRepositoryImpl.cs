/*
 * Reads and saves weekday-and-time PGM on/off schedules through a data source chosen in the
 * constructor from the connected panel's family. Reads come back as PgmWrapper. Saves take a
 * SaveScheduledPgmDto and pass it on unchanged.
 */
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Domain.Entities;
using Amt2k.Core.DotnetStandard.Infra.Datasources.Pgm.PgmScheduledOnOff;
using Amt2k.Core.DotnetStandard.Infra.Datasources;
using Amt2k.Core.DotnetStandard.Services;
using MvvmCross;

namespace Amt2k.Core.DotnetStandard.Infra.Repositories.Pgm.PgmScheduledOnOff
{
    /// <summary>
    /// PGM on/off by weekday and time.
    /// </summary>
    public class PgmScheduledOnOffRepositoryImpl : IPgmScheduledOnOffRepository
    {
        private readonly IDataSource _dataSource;

        public PgmScheduledOnOffRepositoryImpl()
        {
            var panel = Mvx.IoCProvider.Resolve<ICentralService>().ConnectedAlarmPanel;
            // The 8000 family gets its own source; any other panel uses the 4010 source.
            if (panel.IsAmt8000)
                _dataSource = new PgmScheduledOnOff8000DataSource();
            else
                _dataSource = new PgmScheduledOnOff4010DataSource();
        }

        public async Task<PgmWrapper> ReadData()
        {
            return (PgmWrapper)await _dataSource.ReadData();
        }

        public Task<bool> SaveData(SaveScheduledPgmDto pgm)
        {
            return _dataSource.SaveData(pgm);
        }
    }
}
