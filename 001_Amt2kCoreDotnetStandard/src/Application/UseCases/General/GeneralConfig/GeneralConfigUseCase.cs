/*
 * Adapts the general configuration repository's read to the use-case interface; Execute ignores
 * args and returns the read result boxed as object.
 */
using System;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Infra.Repositories.General.GeneralConfig;

namespace Amt2k.Core.DotnetStandard.Application.UseCases.General.GeneralConfig
{
    /// <summary>
    /// Reads the general options; the result is the repository's GeneralWrapper.
    /// </summary>
    public class GeneralConfigUseCase : UseCase
    {
        public event EventHandler Callback;

        private GeneralConfigRepository _generalConfigRepository;

        public GeneralConfigUseCase(GeneralConfigRepository generalConfigRepository)
        {
            _generalConfigRepository = generalConfigRepository;
        }

        public async Task<object> Execute(object args = null)
        {
            // Any exception from ReadData propagates through the awaited task to the caller of
            // Execute.
            return await _generalConfigRepository.ReadData();
        }
    }
}
