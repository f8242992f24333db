/*
 * Reads and saves the general options as a GeneralWrapper through one data source, chosen at
 * construction from the connected panel that the central service holds.
 */
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Infra.Datasources;
using Amt2k.Core.DotnetStandard.Infra.Datasources.General.GeneralConfig;
using Amt2k.Core.DotnetStandard.Services;
using MvvmCross;

namespace Amt2k.Core.DotnetStandard.Infra.Repositories.General.GeneralConfig
{
    /// <summary>
    /// Repository for the general options: fence, 4G communicator, ANM 24 NET or EEPROM-family source
    /// by the connected model.
    /// </summary>
    public class GeneralConfigRepository
    {
        private IDataSource _generalConfigDataSource;
        private ICentralService _centralService;

        public GeneralConfigRepository()
        {
            _centralService = Mvx.IoCProvider.Resolve<ICentralService>();
            var panel = _centralService.ConnectedAlarmPanel;
            // The tests run in order, so the fence flag wins over any model name. After it come
            // exact matches for the 4G communicator and the two ANM 24 NET names. Unlike the
            // auto-activate repository, these are exact comparisons, so an ANM model with a
            // different suffix falls through to the 2018 source.
            if (panel.IsFence)
                _generalConfigDataSource = new SelrenoGeneralConfigDataSource();
            else if (panel.Model.Equals("Comunicador WiFi 4G"))
                _generalConfigDataSource = new FourGCommunicatorGeneralConfigDataSource();
            else if (panel.Model.Equals("ANM 24 NET") || panel.Model.Equals("ANM 24 NET - G2"))
                _generalConfigDataSource = new GeneralConfig24NetDataSource();
            else
                _generalConfigDataSource = new GeneralConfig2018DataSource();
        }

        public async Task<GeneralWrapper> ReadData()
        {
            return (GeneralWrapper)(await _generalConfigDataSource.ReadData());
        }

        public Task<bool> SaveData(GeneralWrapper generalWrapper)
        {
            return _generalConfigDataSource.SaveData(generalWrapper);
        }
    }
}
