using System;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Domain.Dto.Selreno;
using Amt2k.Core.DotnetStandard.Infra.Repositories.SearchWifi;

namespace Amt2k.Core.DotnetStandard.Application.UseCases.Online
{
    /// <summary>
    /// Opens the shared socket to the product's access point; args must be a ConnectSelrenoDto.
    /// </summary>
    public class ConnectSelrenoUseCase : UseCase
    {
        public event EventHandler Callback;

        private ISearchWiFiRepository _searchWiFiRepository;

        public ConnectSelrenoUseCase(ISearchWiFiRepository searchWiFiRepository)
        {
            _searchWiFiRepository = searchWiFiRepository;
        }

        public async Task<object> Execute(object args = null)
        {
            return await _searchWiFiRepository.ConnectSelreno((ConnectSelrenoDto)args);
        }
    }
}
