/*
 * Reads and saves PGM on-times through the 8000 or 4010 data source, chosen in the constructor.
 * The repository also stores the panel family, so SaveData can shape its argument for the chosen
 * source.
 */
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Domain.Entities;
using Amt2k.Core.DotnetStandard.Infra.Datasources.Pgm.PgmTime;
using Amt2k.Core.DotnetStandard.Infra.Datasources;
using Amt2k.Core.DotnetStandard.Services;
using MvvmCross;

namespace Amt2k.Core.DotnetStandard.Infra.Repositories.Pgm.PgmTime
{
    /// <summary>
    /// PGM on-time. The EEPROM source takes the wrapper alone, the 8000 source the whole DTO.
    /// </summary>
    public class PgmTimeRepositoryImpl : IPgmTimeRepository
    {
        private readonly IDataSource _dataSource;
        private readonly bool _isAmt8000;

        public PgmTimeRepositoryImpl()
        {
            var panel = Mvx.IoCProvider.Resolve<ICentralService>().ConnectedAlarmPanel;
            if (panel.IsAmt8000)
                _dataSource = new PgmTime8000DataSource();
            else
                _dataSource = new PgmTime4010DataSource();
            // This flag is set from the same panel read as the source choice, so the two always
            // agree.
            _isAmt8000 = panel.IsAmt8000;
        }

        public async Task<PgmWrapper> ReadData()
        {
            return (PgmWrapper)await _dataSource.ReadData();
        }

        public Task<bool> SaveData(SavePgmEventDto savePgmEventDto)
        {
            // The cast to object gives both branches of the conditional a common type. The 8000
            // path passes the whole DTO, and the other path passes only its PgmWraper.
            return _dataSource.SaveData(_isAmt8000 ? (object)savePgmEventDto : savePgmEventDto.PgmWraper);
        }
    }
}
