using System;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Infra.Repositories.Online.Resets;

namespace Amt2k.Core.DotnetStandard.Application.UseCases.Online.Resets
{
    /// <summary>
    /// Sends a reset code (a one-byte array); true when the panel accepted it.
    /// </summary>
    public class OnlineResetUseCase : UseCase
    {
        public event EventHandler Callback;

        private IOnlineResetRepository _repository;

        public OnlineResetUseCase(IOnlineResetRepository repository)
        {
            _repository = repository;
        }

        public async Task<object> Execute(object args = null)
        {
            return await _repository.Reset((byte[])args);
        }
    }
}
