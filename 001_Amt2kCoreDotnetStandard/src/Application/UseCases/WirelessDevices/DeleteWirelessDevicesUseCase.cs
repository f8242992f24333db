/*
 * Removes a wireless device, using the enrol DTO as its request. Execute casts args to
 * AddWirelessDevicesDto, hands it to DeleteDevice and returns the awaited answer as object. An
 * args of the wrong type throws InvalidCastException, and null is passed on unchanged.
 */
using System;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Domain.Dto.WirelessDevices;
using Amt2k.Core.DotnetStandard.Infra.Repositories.WirelessDevices;

namespace Amt2k.Core.DotnetStandard.Application.UseCases.WirelessDevices
{
    /// <summary>Takes an AddWirelessDevicesDto; returns the panel's CommandTypes answer.</summary>
    public class DeleteWirelessDevicesUseCase : UseCase
    {
        public event EventHandler Callback;

        private IWirelessDevicesRepository _repository;

        public DeleteWirelessDevicesUseCase(IWirelessDevicesRepository repository)
        {
            _repository = repository;
        }

        public async Task<object> Execute(object args = null)
        {
            return await _repository.DeleteDevice((AddWirelessDevicesDto)args);
        }
    }
}
