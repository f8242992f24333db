/*
 * Runs IOnlineFirmwareRepository.UpdateFirmware and turns its bool into either a true result or an
 * exception.
 */
using System;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Infra.Repositories.Online.Firmware;

namespace Amt2k.Core.DotnetStandard.Application.UseCases.Online.Firmware
{
    /// <summary>
    /// Updates the connected panel's firmware; errors are thrown.
    /// </summary>
    public class UpdateFirmwareUseCase : UseCase
    {
        public event EventHandler Callback;

        private IOnlineFirmwareRepository _onlineFirmwareRepository;

        public UpdateFirmwareUseCase(IOnlineFirmwareRepository onlineFirmwareRepository)
        {
            _onlineFirmwareRepository = onlineFirmwareRepository;
        }

        public async Task<object> Execute(object args = null)
        {
            // A false from the repository becomes a CustomMessageException with the update-problem
            // text, so callers never receive false and handle failure by catching.
            if (!await _onlineFirmwareRepository.UpdateFirmware())
                throw new CustomMessageException(WordsAndPhrases.OcorreuProblemaDuranteAtualizacao);
            return true;
        }
    }
}
