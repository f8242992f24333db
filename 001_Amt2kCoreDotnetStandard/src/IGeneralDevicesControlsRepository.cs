using System.Threading.Tasks;

namespace Amt2k.Core.DotnetStandard
{
    /// <summary>
    /// The remote controls table of the general device settings.
    /// </summary>
    public interface IGeneralDevicesControlsRepository
    {
        Task<ControlsWrapper> ReadData();

        Task<bool> SaveData(ControlsWrapper data);
    }
}
