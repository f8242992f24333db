/*
 * Contract for a Wi-Fi network scan whose results come back as a list of Items.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Amt2k.Core.Models.DotnetStandard;

namespace Amt2k.Core.DotnetStandard.Infra.Datasources.SearchWifi.ListWiFi
{
    public interface ISearchWiFiListDataSource
    {
        Task<List<Item>> LoadWifiScan();
    }
}
