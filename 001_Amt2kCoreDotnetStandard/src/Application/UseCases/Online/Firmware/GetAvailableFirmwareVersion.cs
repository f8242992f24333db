/*
 * Forwards to IOnlineFirmwareRepository.GetAvailableFirmwareVersion and returns its result; args
 * is ignored.
 */
using System;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Infra.Repositories.Online.Firmware;

namespace Amt2k.Core.DotnetStandard.Application.UseCases.Online.Firmware
{
    /// <summary>
    /// Returns the FirmwareModel offered for the connected panel (null when none).
    /// </summary>
    public class GetAvailableFirmwareVersion : UseCase
    {
        public event EventHandler Callback;

        private IOnlineFirmwareRepository _onlineFirmwareRepository;

        public GetAvailableFirmwareVersion(IOnlineFirmwareRepository onlineFirmwareRepository)
        {
            _onlineFirmwareRepository = onlineFirmwareRepository;
        }

        public async Task<object> Execute(object args = null)
        {
            // A null result, meaning no firmware is offered, passes through as a null object, so
            // callers must test for it before casting to FirmwareModel.
            return await _onlineFirmwareRepository.GetAvailableFirmwareVersion();
        }
    }
}
