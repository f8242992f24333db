/*
 * Reads and saves the PGM list through one of five data sources, picked in the constructor from
 * the connected panel, and casts read results to PgmWrapper.
 */
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Infra.Datasources.Pgm.PgmList;
using Amt2k.Core.DotnetStandard.Infra.Datasources;
using Amt2k.Core.DotnetStandard.Services;
using MvvmCross;

namespace Amt2k.Core.DotnetStandard.Infra.Repositories.Pgm.PgmList
{
    /// <summary>
    /// The PGM list source follows the connected model.
    /// </summary>
    public class PgmsListRepositoryImpl : IPgmsListRepository
    {
        private readonly IDataSource _dataSource;

        public PgmsListRepositoryImpl()
        {
            var panel = Mvx.IoCProvider.Resolve<ICentralService>().ConnectedAlarmPanel;
            // The tests run in order and the first match wins: the 8000 family, then fence, then
            // the exact model strings for the 4G communicator and the 4010 Smart. Any other panel
            // falls through to the 2018 source.
            if (panel.IsAmt8000)
                _dataSource = new PgmsList8000DataSource();
            else if (panel.IsFence)
                _dataSource = new PgmsListSelrenoDataSource();
            else if (panel.Model == "Comunicador WiFi 4G")
                _dataSource = new PgmsListFourGCommunicatorDataSource();
            else if (panel.Model == "AMT 4010 Smart")
                _dataSource = new PgmsList4010DataSource();
            else
                _dataSource = new PgmsList2018DataSource();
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
