/*
 * Contract for locating a panel, either by IP address into a ClientDto or as a Client over the
 * current connection.
 */
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Domain.Dto;
using Amt2k.Core.DotnetStandard.Domain.Entities;

namespace Amt2k.Core.DotnetStandard.Infra.Datasources.SearchPanel
{
    public interface ISearchPanelDataSource
    {
        Task<ClientDto> Search(string ip);
        Task<Client> SearchWithPanelAlreadyConnected();
    }
}
