using System;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Infra.Repositories.SearchWifi;

namespace Amt2k.Core.DotnetStandard.Application.UseCases.SearchWifi.ListWiFi
{
    /// <summary>
    /// Returns the networks the product's scan found, as a List of Item.
    /// </summary>
    public class SearchWiFiListUseCase : UseCase
    {
        public event EventHandler Callback;

        private ISearchWiFiRepository _searchWiFiRepository;

        public SearchWiFiListUseCase(ISearchWiFiRepository searchWiFiRepository)
        {
            _searchWiFiRepository = searchWiFiRepository;
        }

        public async Task<object> Execute(object args = null)
        {
            return await _searchWiFiRepository.GetWifi();
        }
    }
}
