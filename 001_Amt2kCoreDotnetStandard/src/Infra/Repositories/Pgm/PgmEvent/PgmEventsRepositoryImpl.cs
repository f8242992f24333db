/*
 * Reads and saves PGM activation events through the 8000 or 4010 data source, chosen in the
 * constructor from the connected panel's family. SaveData hands the SavePgmEventDto through
 * unchanged, and ReadData casts the result to PgmWrapper.
 */
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Domain.Entities;
using Amt2k.Core.DotnetStandard.Infra.Datasources.Pgm.PgmEvent;
using Amt2k.Core.DotnetStandard.Infra.Datasources;
using Amt2k.Core.DotnetStandard.Services;
using MvvmCross;

namespace Amt2k.Core.DotnetStandard.Infra.Repositories.Pgm.PgmEvent
{
    /// <summary>
    /// PGM activation events; both sources take the SavePgmEventDto.
    /// </summary>
    public class PgmEventsRepositoryImpl : IPgmEventsRepository
    {
        private readonly IDataSource _dataSource;

        public PgmEventsRepositoryImpl()
        {
            var panel = Mvx.IoCProvider.Resolve<ICentralService>().ConnectedAlarmPanel;
            // Every panel outside the 8000 family, fences and communicators included, gets the
            // 4010 source.
            if (panel.IsAmt8000)
                _dataSource = new PgmEvents8000DataSource();
            else
                _dataSource = new PgmEvents4010DataSource();
        }

        public async Task<PgmWrapper> ReadData()
        {
            return (PgmWrapper)await _dataSource.ReadData();
        }

        public Task<bool> SaveData(SavePgmEventDto savePgmEventDto)
        {
            return _dataSource.SaveData(savePgmEventDto);
        }
    }
}
