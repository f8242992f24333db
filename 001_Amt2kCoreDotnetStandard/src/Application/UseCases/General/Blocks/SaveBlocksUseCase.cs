using System;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Infra.Repositories.General.Blocks;

namespace Amt2k.Core.DotnetStandard.Application.UseCases.General.Blocks
{
    /// <summary>
    /// Saves the GeneralWrapper given as args; the result is the bool of the repository.
    /// </summary>
    public class SaveBlocksUseCase : UseCase
    {
        public event EventHandler Callback;

        private GeneralBlocksRepositoryImpl _repository;

        public SaveBlocksUseCase(GeneralBlocksRepositoryImpl repository)
        {
            _repository = repository;
        }

        public async Task<object> Execute(object args = null)
        {
            return await _repository.SaveData((GeneralWrapper)args);
        }
    }
}
