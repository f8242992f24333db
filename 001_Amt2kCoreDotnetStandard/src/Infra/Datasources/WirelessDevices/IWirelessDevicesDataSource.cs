/*
 * Contract for managing the panel's wireless devices. Calls that change devices answer with a
 * CommandTypes reply, so callers read the outcome from the command code. The signal check returns
 * a number, and the reads return a WirelessDevicesWrapper.
 */
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Domain.Dto.WirelessDevices;

namespace Amt2k.Core.DotnetStandard.Infra.Datasources.WirelessDevices
{
    public interface IWirelessDevicesDataSource
    {
        Task<WirelessDevicesWrapper> ReadData();
        Task<CommandTypes> AddDevice(AddWirelessDevicesDto addWirelessDevicesDto);
        Task<CommandTypes> UploadDevices(AddWirelessDevicesDto addWirelessDevicesDto);
        Task<CommandTypes> AddControl(int deviceType);
        Task<CommandTypes> DeleteDevice(AddWirelessDevicesDto addWirelessDevicesDto);
        Task<int> CheckSignal(AddWirelessDevicesDto addWirelessDevicesDto);
        Task<WirelessDevicesWrapper> CheckRegisteredPositions();
    }
}
