using System.Threading.Tasks;

namespace Amt2k.Core.DotnetStandard
{
    /// <summary>
    /// Keypads and their message.
    /// </summary>
    public interface IGeneralDevicesKeypadsRepository
    {
        Task<KeypadsWrapper> ReadData();

        Task<bool> SaveData(KeypadsWrapper data);
    }
}
