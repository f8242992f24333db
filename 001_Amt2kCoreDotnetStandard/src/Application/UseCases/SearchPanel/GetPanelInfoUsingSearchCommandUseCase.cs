using System;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Infra.Repositories.SearchPanel;

namespace Amt2k.Core.DotnetStandard.Application.UseCases.SearchPanel
{
    /// <summary>
    /// With an IP string, probes that address and returns a ClientDto (null when no panel answers).
    /// With no args, asks the panel on the open socket and returns a Client.
    /// </summary>
    public class GetPanelInfoUsingSearchCommandUseCase : UseCase
    {
        public event EventHandler Callback;

        private ISearchPanelsRepository _searchPanelsRepository;

        public GetPanelInfoUsingSearchCommandUseCase(ISearchPanelsRepository searchPanelsRepository)
        {
            _searchPanelsRepository = searchPanelsRepository;
        }

        public async Task<object> Execute(object args = null)
        {
            if (args is string ip)
                return await _searchPanelsRepository.SearchPanels(ip);

            return await _searchPanelsRepository.SearchWithPanelAlreadyConnected();
        }
    }
}
