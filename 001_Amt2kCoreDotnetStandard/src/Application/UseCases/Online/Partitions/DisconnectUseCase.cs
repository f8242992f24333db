/*
 * Calls DisconnectRepository.Disconnect, ignoring args, and returns its result as the object
 * result.
 */
using System;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Infra.Repositories.Settings;

namespace Amt2k.Core.DotnetStandard.Application.UseCases.Online.Partitions
{
    public class DisconnectUseCase : UseCase
    {
        public event EventHandler Callback;

        private DisconnectRepository _repository;

        /// <summary>
        /// The constructor takes the concrete DisconnectRepository rather than an interface, so any
        /// substitute must derive from that class.
        /// </summary>
        public DisconnectUseCase(DisconnectRepository repository)
        {
            _repository = repository;
        }

        public async Task<object> Execute(object args = null)
        {
            return await _repository.Disconnect();
        }
    }
}
