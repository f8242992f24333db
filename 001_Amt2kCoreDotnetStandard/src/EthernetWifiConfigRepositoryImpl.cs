using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Infra.Datasources;
using Amt2k.Core.DotnetStandard.Infra.Datasources.Ethernet.EthernetWifiConfig;
using Amt2k.Core.DotnetStandard.Infra.Tcp;
using Amt2k.Core.DotnetStandard.Services;
using MvvmCross;
using MvvmCross.Logging;

namespace Amt2k.Core.DotnetStandard
{
    /// <summary>
    /// Repository for Wi-Fi network settings. The data source is chosen per panel model at
    /// construction.
    /// </summary>
    public class EthernetWifiConfigRepositoryImpl:IEthernetWifiConfigRepository
    {
        private IDataSource _ethernetWifiConfigDataSource;
        private ICentralService _centralService;

        public EthernetWifiConfigRepositoryImpl()
        {
            _centralService = Mvx.IoCProvider.Resolve<ICentralService>();

            // With no connected panel it falls back to the SELRENO 6012 NET source instead of
            // throwing. Most other repositories here throw in that case.
            if (_centralService.ConnectedAlarmPanel == null)
            {
                _ethernetWifiConfigDataSource = new EthernetWifiConfigSelreno6012NetDataSource();
                return;
            }

            // The exact model names are tried before the "8000" substring test. Any model that
            // matches nothing also gets the SELRENO 6012 NET source.
            if (_centralService.ConnectedAlarmPanel.Model.Equals("SELRENO 6012 NET") || _centralService.ConnectedAlarmPanel.Model.Equals("SELRENO 6012 IND"))
                _ethernetWifiConfigDataSource = new EthernetWifiConfigSelreno6012NetDataSource();
            else if (_centralService.ConnectedAlarmPanel.Model.Equals("Comunicador WiFi 4G"))               
                _ethernetWifiConfigDataSource = new WifiConfigFourGCommunicatorDataSource();
            else if (_centralService.ConnectedAlarmPanel.Model.Contains("8000"))
                this._ethernetWifiConfigDataSource = new EthernetWifiConfig8000DataSource();
            else
                this._ethernetWifiConfigDataSource = new EthernetWifiConfigSelreno6012NetDataSource();
        }

        public async Task<EthernetWrapper> ReadData()
        {
            return (EthernetWrapper) (await _ethernetWifiConfigDataSource.ReadData());
        }

        public Task<bool> SaveData(EthernetWrapper data)
        {
            return _ethernetWifiConfigDataSource.SaveData(data);
        }
    }
}
