/*
 * Adapts the blocks repository's read to the use-case interface; args is ignored and the result is
 * returned boxed as object.
 */
using System;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Infra.Repositories.General.Blocks;

namespace Amt2k.Core.DotnetStandard.Application.UseCases.General.Blocks
{
    /// <summary>
    /// Reads the blocks; the result is the repository's GeneralWrapper.
    /// </summary>
    public class ReadBlocksUseCase : UseCase
    {
        public event EventHandler Callback;

        private GeneralBlocksRepositoryImpl _repository;

        public ReadBlocksUseCase(GeneralBlocksRepositoryImpl repository)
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
