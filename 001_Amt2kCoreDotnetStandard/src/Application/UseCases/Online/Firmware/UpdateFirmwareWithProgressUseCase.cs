using System;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Infra.Repositories.Online.Firmware;

namespace Amt2k.Core.DotnetStandard.Application.UseCases.Online.Firmware
{
    /// <summary>
    /// The update for panels on GPRS; args is a bool, whether the progress is shown (true when absent).
    /// </summary>
    public class UpdateFirmwareWithProgressUseCase : UseCase
    {
        public event EventHandler Callback;

        private IOnlineFirmwareRepository _onlineFirmwareRepository;

        public UpdateFirmwareWithProgressUseCase(IOnlineFirmwareRepository onlineFirmwareRepository)
        {
            _onlineFirmwareRepository = onlineFirmwareRepository;
        }

        public async Task<object> Execute(object args = null)
        {
            if (!await _onlineFirmwareRepository.UpdateFirmwareWithProgress(args as bool? ?? true))
                throw new CustomMessageException(WordsAndPhrases.OcorreuProblemaDuranteAtualizacao);
            return true;
        }
    }
}
