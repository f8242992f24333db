/*
 * Reads and saves PGM partition assignments through the 8000 or 4010 data source, picked from the
 * connected panel's family when the repository is constructed.
 */
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Infra.Datasources.Pgm.PgmPartition;
using Amt2k.Core.DotnetStandard.Infra.Datasources;
using Amt2k.Core.DotnetStandard.Services;
using MvvmCross;

namespace Amt2k.Core.DotnetStandard.Infra.Repositories.Pgm.PgmPartition
{
    /// <summary>
    /// Partitions of the PGMs.
    /// </summary>
    public class PgmPartitionRepositoryImpl : IPgmPartitionRepository
    {
        private readonly IDataSource _dataSource;

        public PgmPartitionRepositoryImpl()
        {
            var panel = Mvx.IoCProvider.Resolve<ICentralService>().ConnectedAlarmPanel;
            // The panel is resolved once, so the repository follows the panel that was connected
            // at construction time.
            if (panel.IsAmt8000)
                _dataSource = new PgmPartition8000DataSource();
            else
                _dataSource = new PgmPartition4010DataSource();
        }

        public async Task<PgmWrapper> ReadData()
        {
            return (PgmWrapper)await _dataSource.ReadData();
        }

        public Task<bool> SaveData(PgmWrapper pgm)
        {
            // The wrapper goes to the source unchanged, and the source's bool result is returned
            // as is.
            return _dataSource.SaveData(pgm);
        }
    }
}
