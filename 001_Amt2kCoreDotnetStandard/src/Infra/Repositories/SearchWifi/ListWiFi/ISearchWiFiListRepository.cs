/*
 * Single asynchronous call that returns the scanned Wi-Fi networks as a list of Item.
 */
using Amt2k.Core.Models.DotnetStandard;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Amt2k.Core.DotnetStandard.Infra.Repositories.SearchWifi.ListWiFi
{
    public interface ISearchWiFiListRepository
    {
        Task<List<Item>> LoadWifiScan();        
    }
}
