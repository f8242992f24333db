/*
 * Searches for panels by IP address, or through a panel already connected, by forwarding each call
 * to one SearchPanelsDataSource created with the repository.
 */
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Domain.Dto;
using Amt2k.Core.DotnetStandard.Domain.Entities;
using Amt2k.Core.DotnetStandard.Infra.Datasources.SearchPanel;

namespace Amt2k.Core.DotnetStandard.Infra.Repositories.SearchPanel
{
    public class SearchPanelsRepositoryImpl : ISearchPanelsRepository
    {
        private ISearchPanelDataSource _searchPanelDataSource;

        public SearchPanelsRepositoryImpl()
        {
            _searchPanelDataSource = new SearchPanelsDataSource();
        }

        public Task<ClientDto> SearchPanels(string ip)
        {
            // The ip string is passed to the source as given, with no check here.
            return _searchPanelDataSource.Search(ip);
        }

        public Task<Client> SearchWithPanelAlreadyConnected()
        {
            return _searchPanelDataSource.SearchWithPanelAlreadyConnected();
        }
    }
}
