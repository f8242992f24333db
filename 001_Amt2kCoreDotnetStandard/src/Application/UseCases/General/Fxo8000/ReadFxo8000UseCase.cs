/*
 * Adapts the FXO repository's read to the use-case interface; args is ignored and the result is
 * returned boxed as object.
 */
using System;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Infra.Repositories.General.Fxo8000;

namespace Amt2k.Core.DotnetStandard.Application.UseCases.General.Fxo8000
{
    /// <summary>
    /// Reads the FXO flag; the result is the repository's Fxo8000Entity.
    /// </summary>
    public class ReadFxo8000UseCase : UseCase
    {
        public event EventHandler Callback;

        private Fxo8000RepositoryImpl _repository;

        public ReadFxo8000UseCase(Fxo8000RepositoryImpl repository)
        {
            _repository = repository;
        }

        public async Task<object> Execute(object args = null)
        {
            // Any exception from ReadData propagates to the caller of Execute.
            return await _repository.ReadData();
        }
    }
}
