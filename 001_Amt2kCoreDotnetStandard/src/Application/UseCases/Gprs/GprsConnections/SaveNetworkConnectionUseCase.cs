/*
 * Saves GPRS network connection settings: Execute casts args to NetworkConnectionEntity and
 * returns the repository's SaveData result as object. The class is internal to its assembly.
 */
using System;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Application.UseCases;
using Amt2k.Core.DotnetStandard.Gprs.GprsConnecitons.Domain.Entity;
using Amt2k.Core.DotnetStandard.Gprs.GprsConnecitons.Domain.Repository;

namespace Amt2k.Core.DotnetStandard.Application.UseCases.Gprs.GprsConnections
{
    class SaveNetworkConnectionUseCase : UseCase
    {
        public event EventHandler Callback;

        private INetworkConnectionRepository _repository;

        public SaveNetworkConnectionUseCase(INetworkConnectionRepository repository)
        {
            _repository = repository;
        }

        public async Task<object> Execute(object args = null)
        {
            // Args of any other type throw InvalidCastException before anything is saved.
            return await _repository.SaveData((NetworkConnectionEntity)args);
        }
    }
}
