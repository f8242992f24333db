/*
 * Lists nearby Wi-Fi networks, sends a restart, and connects or disconnects a Selreno. Each call
 * is forwarded to one SearchWiFiDataSource made in the constructor. ListAvailableWiFi is the only
 * method with logic of its own.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Domain.Dto.Selreno;
using Amt2k.Core.DotnetStandard.Infra.Datasources.ApModeWifi;
using Amt2k.Core.DotnetStandard.Infra.Datasources.SearchWifi;
using Amt2k.Core.Models.DotnetStandard;

namespace Amt2k.Core.DotnetStandard.Infra.Repositories.SearchWifi
{
    public class SearchWiFiRepositoryImpl : ISearchWiFiRepository
    {
        private ISearchWifiDataSource _searchWifiDataSource;

        public SearchWiFiRepositoryImpl()
        {
            _searchWifiDataSource = new SearchWiFiDataSource();
        }

        public Task<List<Item>> GetWifi()
        {
            return _searchWifiDataSource.GetWifi();
        }

        public Task<bool> SendRestart()
        {
            return _searchWifiDataSource.SendRestart();
        }

        public Task<bool> ConnectSelreno(ConnectSelrenoDto connectSelrenoDto)
        {
            return _searchWifiDataSource.ConnectSelreno(connectSelrenoDto);
        }

        public Task<bool> DisconnectSelreno()
        {
            return _searchWifiDataSource.DisconnectSelreno();
        }

        /// <summary>
        /// True when the product's scan reports at least one network.
        /// </summary>
        public async Task<bool> ListAvailableWiFi()
        {
            // Each call runs a new GetWifi scan instead of reusing an earlier list, so the answer
            // reflects the product at call time.
            return (await _searchWifiDataSource.GetWifi()).Count > 0;
        }
    }
}
