/*
 * Reads and saves wired IP settings carried in an EthernetWrapper.
 */
using System.Threading.Tasks;

namespace Amt2k.Core.DotnetStandard
{
    public interface IEthernetIpConfigRepository
    {
        Task<EthernetWrapper> ReadData();

        Task<bool> SaveData(EthernetWrapper data);
    }
}
