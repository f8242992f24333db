using System;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Infra.Repositories.Online;

namespace Amt2k.Core.DotnetStandard.Application.UseCases.Online
{
    /// <summary>
    /// The items of a status sub-screen named by args: "cell", "connections" or "bus".
    /// </summary>
    public class GetOnlineStatusItemsUseCase : UseCase
    {
        public event EventHandler Callback;

        private IOnlineRepository _repository;

        public GetOnlineStatusItemsUseCase(IOnlineRepository repository)
        {
            _repository = repository;
        }

        public async Task<object> Execute(object args = null)
        {
            return await _repository.GetStatusItems((string)args);
        }
    }
}
