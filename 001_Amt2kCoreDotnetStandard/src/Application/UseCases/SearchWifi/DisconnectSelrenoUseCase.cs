/*
 * Calls ISearchWiFiRepository.DisconnectSelreno, ignoring args, and returns its result; it is the
 * counterpart of ConnectSelrenoUseCase, which uses the same repository interface.
 */
using System;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Infra.Repositories.SearchWifi;

namespace Amt2k.Core.DotnetStandard.Application.UseCases.SearchWifi
{
    public class DisconnectSelrenoUseCase : UseCase
    {
        public event EventHandler Callback;

        private ISearchWiFiRepository _searchWiFiRepository;

        public DisconnectSelrenoUseCase(ISearchWiFiRepository searchWiFiRepository)
        {
            _searchWiFiRepository = searchWiFiRepository;
        }

        public async Task<object> Execute(object args = null)
        {
            // No DTO is needed here, unlike the connect call, which takes a ConnectSelrenoDto.
            return await _searchWiFiRepository.DisconnectSelreno();
        }
    }
}
