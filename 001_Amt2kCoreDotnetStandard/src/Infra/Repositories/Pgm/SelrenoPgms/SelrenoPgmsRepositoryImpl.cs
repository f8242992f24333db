/*
 * Saves the trigger and arming modes of PGMs through a data source picked in the constructor from
 * the connected panel's model. Both methods forward the same PgmWrapper to the matching call on
 * that source.
 */
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Infra.Datasources.Pgm.SelrenoPgm;
using Amt2k.Core.DotnetStandard.Services;
using MvvmCross;

namespace Amt2k.Core.DotnetStandard.Infra.Repositories.Pgm.SelrenoPgms
{
    /// <summary>
    /// Trigger and arming modes of the two PGMs of the fence and of the 4G communicator.
    /// </summary>
    public class SelrenoPgmsRepositoryImpl : ISelrenoPgmsRepository
    {
        private readonly ISelrenoPgmsDataSource _dataSource;

        public SelrenoPgmsRepositoryImpl()
        {
            var panel = Mvx.IoCProvider.Resolve<ICentralService>().ConnectedAlarmPanel;
            // Only the exact model "Comunicador WiFi 4G" gets the communicator source; every other
            // panel uses SelrenoPgmDataSource.
            if (panel.Model == "Comunicador WiFi 4G")
                _dataSource = new FourGCommunicatorPgmDataSource();
            else
                _dataSource = new SelrenoPgmDataSource();
        }

        public Task<bool> SaveTrigMode(PgmWrapper pgm)
        {
            return _dataSource.SaveTrigMode(pgm);
        }

        public Task<bool> SaveArmMode(PgmWrapper pgm)
        {
            return _dataSource.SaveArmMode(pgm);
        }
    }
}
