using System;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Infra.Repositories.Online.Firmware;

namespace Amt2k.Core.DotnetStandard.Application.UseCases.Online.Firmware
{
    /// <summary>
    /// Uploads the latest firmware to the panel logged in in boot mode; errors are thrown.
    /// </summary>
    public class UpdateFirmwareBootModeUseCase : UseCase
    {
        public event EventHandler Callback;

        private BootModeRepositoryImpl _repository;

        public UpdateFirmwareBootModeUseCase(BootModeRepositoryImpl repository)
        {
            _repository = repository;
        }

        public async Task<object> Execute(object args = null)
        {
            return await _repository.UpdateFirmware();
        }
    }
}
