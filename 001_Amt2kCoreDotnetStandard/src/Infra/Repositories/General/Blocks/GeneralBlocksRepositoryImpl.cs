/*
 * Reads and saves the general block settings through one data source, chosen once at construction
 * from the connected alarm panel that the central service holds. Both methods pass straight
 * through, and the read result is cast to GeneralWrapper.
 */
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Infra.Datasources;
using Amt2k.Core.DotnetStandard.Infra.Datasources.General.Blocks;
using Amt2k.Core.DotnetStandard.Services;
using MvvmCross;

namespace Amt2k.Core.DotnetStandard.Infra.Repositories.General.Blocks
{
    /// <summary>
    /// Repository for the blocks: the 8000 source for 8000-family panels, the 4010 source for the
    /// 4010, the 2018 source for the other EEPROM panels.
    /// </summary>
    public class GeneralBlocksRepositoryImpl
    {
        private IDataSource _generalBlocksDataSource;
        private ICentralService _centralService;

        public GeneralBlocksRepositoryImpl()
        {
            _centralService = Mvx.IoCProvider.Resolve<ICentralService>();
            // The tests run in order, so any panel flagged IsAmt8000 takes the 8000 source before
            // its model name is looked at. The model must equal "AMT 4010 Smart" exactly to get
            // the 4010 source; every other panel falls to the 2018 source. ConnectedAlarmPanel
            // must already be set, for example by Login, or this line throws.
            if (_centralService.ConnectedAlarmPanel.IsAmt8000)
                _generalBlocksDataSource = new GeneralBlocks8000DataSource();
            else if (_centralService.ConnectedAlarmPanel.Model.Equals("AMT 4010 Smart"))
                _generalBlocksDataSource = new GeneralBlocks4010DataSource();
            else
                _generalBlocksDataSource = new GeneralBlock2018DataSource();
        }

        public async Task<GeneralWrapper> ReadData()
        {
            return (GeneralWrapper)(await _generalBlocksDataSource.ReadData());
        }

        public Task<bool> SaveData(GeneralWrapper generalWrapper)
        {
            return _generalBlocksDataSource.SaveData(generalWrapper);
        }
    }
}
