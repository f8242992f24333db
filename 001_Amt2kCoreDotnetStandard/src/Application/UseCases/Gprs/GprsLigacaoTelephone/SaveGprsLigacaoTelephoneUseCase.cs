/*
 * Passes a GprsWrapper from Execute's args to the GPRS telephone repository's SaveData and returns
 * that call's result as object.
 */
using System;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Application.UseCases;
using Amt2k.Core.DotnetStandard.Infra.Repositories.Gprs.GprsLigacaoTelephone;

namespace Amt2k.Core.DotnetStandard.Application.UseCases.Gprs.GprsLigacaoTelephone
{
    public class SaveGprsLigacaoTelephoneUseCase : UseCase
    {
        public event EventHandler Callback;

        private IGprsLigacaoTelephoneRepository _repository;

        public SaveGprsLigacaoTelephoneUseCase(IGprsLigacaoTelephoneRepository repository)
        {
            _repository = repository;
        }

        public async Task<object> Execute(object args = null)
        {
            // A non-null args of any other type throws InvalidCastException here, before the
            // repository is reached.
            return await _repository.SaveData((GprsWrapper)args);
        }
    }
}
