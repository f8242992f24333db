/*
 * Two lookups. SearchPanels takes an IP string and yields a ClientDto, while
 * SearchWithPanelAlreadyConnected takes no argument and yields a Client entity.
 */
using Amt2k.Core.DotnetStandard.Domain.Dto;
using Amt2k.Core.DotnetStandard.Domain.Entities;
using System.Threading.Tasks;

namespace Amt2k.Core.DotnetStandard.Infra.Repositories.SearchPanel
{
    public interface ISearchPanelsRepository
    {
        Task<ClientDto> SearchPanels(string ip);

        Task<Client> SearchWithPanelAlreadyConnected();
    }
}
