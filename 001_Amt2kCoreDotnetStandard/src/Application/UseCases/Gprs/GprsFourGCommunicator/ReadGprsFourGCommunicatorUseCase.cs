/*
 * Reads the 4G communicator settings through IGprsFourGCommunicatorRepository; Execute ignores
 * args and returns the repository's result boxed as object.
 */
using System;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Application.UseCases;
using Amt2k.Core.DotnetStandard.Infra.Repositories.Gprs.GprsFourGCommunicator;

namespace Amt2k.Core.DotnetStandard.Application.UseCases.Gprs.GprsFourGCommunicator
{
    public class ReadGprsFourGCommunicatorUseCase : UseCase
    {
        public event EventHandler Callback;

        private IGprsFourGCommunicatorRepository _repository;

        public ReadGprsFourGCommunicatorUseCase(IGprsFourGCommunicatorRepository repository)
        {
            _repository = repository;
        }

        public async Task<object> Execute(object args = null)
        {
            // Exceptions from ReadData surface to the caller through the awaited task.
            return await _repository.ReadData();
        }
    }
}
