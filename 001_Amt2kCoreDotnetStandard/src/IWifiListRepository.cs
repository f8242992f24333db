/*
 * Reads the current network and the list of available networks, and saves Wi-Fi settings.
 */
using System.Threading.Tasks;

namespace Amt2k.Core.DotnetStandard
{
    public interface IWifiListRepository
    {
        Task<EthernetWrapper> ReadCurrentNetwork();

        Task<EthernetWrapper> ReadData();

        Task<bool> SaveData(EthernetWrapper data);
    }
}
