/*
 * Reads the general communication settings: Execute ignores args and returns whatever the
 * repository's ReadData yields, boxed as object.
 */
using System;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Application.UseCases;
using Amt2k.Core.DotnetStandard.Infra.Repositories.Communication.CommunicationGeneral;

namespace Amt2k.Core.DotnetStandard.Application.UseCases.Communication.CommunicationGeneral
{
    public class CommunicationGeneralUseCase : UseCase
    {
        public event EventHandler Callback;

        private CommunicationGeneralRepositoryImpl _repository;

        public CommunicationGeneralUseCase(CommunicationGeneralRepositoryImpl repository)
        {
            _repository = repository;
        }

        /// <summary>
        /// Exceptions from ReadData reach the caller through the awaited task.
        /// </summary>
        public async Task<object> Execute(object args = null)
        {
            return await _repository.ReadData();
        }
    }
}
