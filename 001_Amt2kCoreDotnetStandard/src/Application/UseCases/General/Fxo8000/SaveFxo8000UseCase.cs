using System;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Domain.Entities;
using Amt2k.Core.DotnetStandard.Infra.Repositories.General.Fxo8000;

namespace Amt2k.Core.DotnetStandard.Application.UseCases.General.Fxo8000
{
    /// <summary>
    /// Saves the Fxo8000Entity given as args; the result is the bool of the repository.
    /// </summary>
    public class SaveFxo8000UseCase : UseCase
    {
        public event EventHandler Callback;

        private Fxo8000RepositoryImpl _repository;

        public SaveFxo8000UseCase(Fxo8000RepositoryImpl repository)
        {
            _repository = repository;
        }

        public async Task<object> Execute(object args = null)
        {
            return await _repository.SaveData((Fxo8000Entity)args);
        }
    }
}
