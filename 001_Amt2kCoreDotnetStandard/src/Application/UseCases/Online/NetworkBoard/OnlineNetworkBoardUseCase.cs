/*
 * Reads network card data by calling IOnlineNetworkBoardRepository.GetNetworkBoard once per
 * Execute and returning its result unchanged; args is ignored.
 */
using System;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Infra.Repositories.Online.NetworkBoard;

namespace Amt2k.Core.DotnetStandard.Application.UseCases.Online.NetworkBoard
{
    /// <summary>
    /// Network card information, in OnlineWrapper.NetworkCard.
    /// </summary>
    public class OnlineNetworkBoardUseCase : UseCase
    {
        public event EventHandler Callback;

        private IOnlineNetworkBoardRepository _repository;

        public OnlineNetworkBoardUseCase(IOnlineNetworkBoardRepository repository)
        {
            _repository = repository;
        }

        public async Task<object> Execute(object args = null)
        {
            // Callers take the card details from the wrapper's NetworkCard member; nothing is
            // unpacked or checked here.
            return await _repository.GetNetworkBoard();
        }
    }
}
