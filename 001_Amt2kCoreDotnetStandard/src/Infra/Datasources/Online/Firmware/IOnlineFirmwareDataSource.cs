/*
 * Contract for online firmware work: reading the panel's firmware into an OnlineWrapper, asking
 * which version is available, and starting an update.
 */
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Domain.Entities;
using Amt2k.Core.Models.DotnetStandard;

namespace Amt2k.Core.DotnetStandard.Infra.Datasources.Online.Firmware
{
    public interface IOnlineFirmwareDataSource
    {
        Task<OnlineWrapper> ReadFirmware();
        Task<FirmwareModel> GetAvailableFirmwareVersion();
        Task<bool> UpdateFirmware();
    }
}
