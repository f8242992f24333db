/*
 * Reads Wi-Fi network data and the current network through the 8000 Wi-Fi list source, which the
 * constructor always installs. Saves pass straight through to that source.
 */
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Infra.Datasources;
using Amt2k.Core.DotnetStandard.Infra.Tcp;

namespace Amt2k.Core.DotnetStandard
{
    public class WifiListRepositoryImpl:IWifiListRepository
    {
        private IDataSource _ethernetWiFiListDataSource;

        public WifiListRepositoryImpl()
        {
            this._ethernetWiFiListDataSource = new EthernetWiFiList8000DataSource();
        }
        
        /// <summary>
        /// Uses an exact runtime type comparison rather than "is", so a subclass of the 8000 source
        /// would fall through to ReadData. With the constructor shown, the first branch is the one
        /// taken.
        /// </summary>
        public async Task<EthernetWrapper> ReadCurrentNetwork()
        {
            if (_ethernetWiFiListDataSource.GetType() == typeof(EthernetWiFiList8000DataSource))
            {
                return await ((EthernetWiFiList8000DataSource) _ethernetWiFiListDataSource).ReadCurrentNetwork();
            }

            // Any other source type answers with its full ReadData result cast to EthernetWrapper.
            // A result of another type throws InvalidCastException.
            return (EthernetWrapper) (await _ethernetWiFiListDataSource.ReadData());
        }
        
        public async Task<EthernetWrapper> ReadData()
        {
            return (EthernetWrapper) (await _ethernetWiFiListDataSource.ReadData());
        }

        public Task<bool> SaveData(EthernetWrapper data)
        {
            return _ethernetWiFiListDataSource.SaveData(data);
        }
    }
}
