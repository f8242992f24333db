/*
 * Asks the repository which wireless slots are taken and returns the awaited
 * CheckRegisteredPositions result as object; args is ignored. Callers cast the result and must
 * check it for null before reading HasRegisteredDevicePosition.
 */
using System;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Infra.Repositories.WirelessDevices;

namespace Amt2k.Core.DotnetStandard.Application.UseCases.WirelessDevices
{
    /// <summary>Returns the WirelessDevicesWrapper of registered positions (null when the panel has none).</summary>
    public class GetRegisteredWirelessDevicesPosition : UseCase
    {
        public event EventHandler Callback;

        private IWirelessDevicesRepository _repository;

        public GetRegisteredWirelessDevicesPosition(IWirelessDevicesRepository repository)
        {
            _repository = repository;
        }

        public async Task<object> Execute(object args = null)
        {
            return await _repository.CheckRegisteredPositions();
        }
    }
}
