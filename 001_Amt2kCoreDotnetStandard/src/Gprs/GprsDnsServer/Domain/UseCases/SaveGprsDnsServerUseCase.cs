/*
 * Saves the GPRS DNS servers through the injected repository and returns the success flag boxed as
 * an object.
 */
using System;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Application.UseCases;
using Amt2k.Core.DotnetStandard.Gprs.GprsDnsServer.Domain.Repositories;

namespace Amt2k.Core.DotnetStandard.Gprs.GprsDnsServer.Domain.UseCases
{
    public class SaveGprsDnsServerUseCase : UseCase
    {
        public event EventHandler Callback;

        private IGprsDnsServerRepository _repository;

        public SaveGprsDnsServerUseCase(IGprsDnsServerRepository repository)
        {
            _repository = repository;
        }

        public async Task<object> Execute(object args = null)
        {
            // A non-null args must be a GprsWrapper, or this cast throws InvalidCastException.
            return await _repository.SaveData((GprsWrapper)args);
        }
    }
}
