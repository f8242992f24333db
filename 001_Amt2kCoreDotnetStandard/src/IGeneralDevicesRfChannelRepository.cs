/*
 * Reads and saves the RF channel through the shared GeneralWrapper and reports whether the save
 * succeeded.
 */
using System.Threading.Tasks;

namespace Amt2k.Core.DotnetStandard
{
    /// <summary>
    /// RF channel (RfChannel).
    /// </summary>
    public interface IGeneralDevicesRfChannelRepository
    {
        Task<GeneralWrapper> ReadData();

        Task<bool> SaveData(GeneralWrapper data);
    }
}
