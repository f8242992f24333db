/*
 * Reads and saves Wi-Fi settings, also carried in an EthernetWrapper.
 */
using System.Threading.Tasks;

namespace Amt2k.Core.DotnetStandard
{
    public interface IEthernetWifiConfigRepository
    {
        Task<EthernetWrapper> ReadData();

        Task<bool> SaveData(EthernetWrapper data);
    }
}
