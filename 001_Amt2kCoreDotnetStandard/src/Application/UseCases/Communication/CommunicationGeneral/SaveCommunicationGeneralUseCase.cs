/*
 * Saves the general communication settings: Execute casts args to CommunicationWrapper and returns
 * the repository's SaveData result boxed as object.
 */
using System;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Application.UseCases;
using Amt2k.Core.DotnetStandard.Infra.Repositories.Communication.CommunicationGeneral;

namespace Amt2k.Core.DotnetStandard.Application.UseCases.Communication.CommunicationGeneral
{
    public class SaveCommunicationGeneralUseCase : UseCase
    {
        public event EventHandler Callback;

        private CommunicationGeneralRepositoryImpl _repository;

        public SaveCommunicationGeneralUseCase(CommunicationGeneralRepositoryImpl repository)
        {
            _repository = repository;
        }

        public async Task<object> Execute(object args = null)
        {
            // Args of any other type throw InvalidCastException before the repository is called.
            return await _repository.SaveData((CommunicationWrapper)args);
        }
    }
}
