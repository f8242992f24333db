/*
 * Reads and saves siren partitions in a SirensWrapper, with a save returning success.
 */
using System.Threading.Tasks;

namespace Amt2k.Core.DotnetStandard
{
    /// <summary>
    /// Siren partitions.
    /// </summary>
    public interface IGeneralDevicesSirensRepository
    {
        Task<SirensWrapper> ReadData();

        Task<bool> SaveData(SirensWrapper data);
    }
}
