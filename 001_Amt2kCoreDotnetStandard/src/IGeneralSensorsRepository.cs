/*
 * Reads and saves the wired-sensor mode through the shared GeneralWrapper and reports whether the
 * save succeeded.
 */
using System.Threading.Tasks;

namespace Amt2k.Core.DotnetStandard
{
    /// <summary>
    /// Wired-sensor mode (SensorsConnection).
    /// </summary>
    public interface IGeneralSensorsRepository
    {
        Task<GeneralWrapper> ReadData();

        Task<bool> SaveData(GeneralWrapper data);
    }
}
