/*
 * Contract for querying the firmware version available for the connected panel and updating to it,
 * with or without progress.
 */
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Domain.Entities;

namespace Amt2k.Core.DotnetStandard.Infra.Repositories.Online.Firmware
{
    public interface IOnlineFirmwareRepository
    {
        Task<FirmwareModel> GetAvailableFirmwareVersion();
        Task<bool> UpdateFirmware();
        Task<bool> UpdateFirmwareWithProgress(bool willShow);
    }
}
