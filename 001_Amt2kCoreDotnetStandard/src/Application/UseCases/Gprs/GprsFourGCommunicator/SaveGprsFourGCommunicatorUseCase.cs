/*
 * Saves the 4G communicator settings: Execute expects args to be a List<GprsEntity> and returns
 * the repository's SaveData result as object.
 */
using System;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Application.UseCases;
using System.Collections.Generic;
using Amt2k.Core.DotnetStandard.Domain.Entities;
using Amt2k.Core.DotnetStandard.Infra.Repositories.Gprs.GprsFourGCommunicator;

namespace Amt2k.Core.DotnetStandard.Application.UseCases.Gprs.GprsFourGCommunicator
{
    public class SaveGprsFourGCommunicatorUseCase : UseCase
    {
        public event EventHandler Callback;

        private IGprsFourGCommunicatorRepository _repository;

        public SaveGprsFourGCommunicatorUseCase(IGprsFourGCommunicatorRepository repository)
        {
            _repository = repository;
        }

        public async Task<object> Execute(object args = null)
        {
            // Any other args type, including an array of GprsEntity, throws InvalidCastException
            // before the repository is called.
            return await _repository.SaveData((List<GprsEntity>)args);
        }
    }
}
