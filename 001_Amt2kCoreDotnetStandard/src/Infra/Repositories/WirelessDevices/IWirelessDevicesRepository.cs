/*
 * Wireless device operations taking an AddWirelessDevicesDto. Add and upload return an untyped
 * object, delete returns a CommandTypes, and signal check returns an int. Reading and checking
 * registered positions both return a WirelessDevicesWrapper.
 */
using Amt2k.Core.DotnetStandard.Domain.Dto.WirelessDevices;
using System.Threading.Tasks;

namespace Amt2k.Core.DotnetStandard.Infra.Repositories.WirelessDevices
{
    public interface IWirelessDevicesRepository
    {
        Task<WirelessDevicesWrapper> ReadData();

        Task<object> AddDevice(AddWirelessDevicesDto addWirelessDevicesDto);

        Task<object> UploadDevices(AddWirelessDevicesDto wirelessDevicesWrapper);
        Task<CommandTypes> DeleteDevice(AddWirelessDevicesDto wirelessDevicesWrapper);

        Task<int> CheckSignal(AddWirelessDevicesDto addWirelessDevicesDto);
  
        Task<WirelessDevicesWrapper> CheckRegisteredPositions();
    }
}
