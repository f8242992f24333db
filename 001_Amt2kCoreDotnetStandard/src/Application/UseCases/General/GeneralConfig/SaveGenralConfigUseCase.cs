using System;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Infra.Repositories.General.GeneralConfig;

namespace Amt2k.Core.DotnetStandard.Application.UseCases.General.GeneralConfig
{
    /// <summary>
    /// Saves the GeneralWrapper given as args; the result is the bool of the repository.
    /// </summary>
    public class SaveGenralConfigUseCase : UseCase
    {
        public event EventHandler Callback;

        private GeneralConfigRepository _generalConfigRepository;

        public SaveGenralConfigUseCase(GeneralConfigRepository generalConfigRepository)
        {
            _generalConfigRepository = generalConfigRepository;
        }

        public async Task<object> Execute(object args = null)
        {
            return await _generalConfigRepository.SaveData((GeneralWrapper)args);
        }
    }
}
