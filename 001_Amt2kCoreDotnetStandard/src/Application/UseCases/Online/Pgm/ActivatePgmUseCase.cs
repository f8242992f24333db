/*
 * Passes an ActivatePgmDto from args to IOnlinePgmRepository.ActivatePgm and returns its result,
 * so every detail of the command comes from the DTO.
 */
using System;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Domain.Dto.Online;
using Amt2k.Core.DotnetStandard.Infra.Repositories.Online.Pgm;

namespace Amt2k.Core.DotnetStandard.Application.UseCases.Online.Pgm
{
    /// <summary>
    /// Switches the PGM of an ActivatePgmDto; true when the panel accepted it.
    /// </summary>
    public class ActivatePgmUseCase : UseCase
    {
        public event EventHandler Callback;

        private IOnlinePgmRepository _repository;

        public ActivatePgmUseCase(IOnlinePgmRepository repository)
        {
            _repository = repository;
        }

        public async Task<object> Execute(object args = null)
        {
            // A non-null args of another type throws InvalidCastException before any command is
            // sent.
            return await _repository.ActivatePgm((ActivatePgmDto)args);
        }
    }
}
