using Amt2k.Core.DotnetStandard.Domain.Dto.Selreno;
using Amt2k.Core.Models.DotnetStandard;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Amt2k.Core.DotnetStandard.Infra.Repositories.SearchWifi
{
    /// <summary>
    /// Wi-Fi setup for the Selreno module. Every command except GetWifi reports only success as a bool.
    /// </summary>
    public interface ISearchWiFiRepository
    {
        Task<List<Item>> GetWifi();
        /// <summary>
        /// Returns only a bool. Whether the module came back after restarting is not part of the
        /// result.
        /// </summary>
        Task<bool> SendRestart();
        Task<bool> ConnectSelreno(ConnectSelrenoDto connectSelrenoDto);
        Task<bool> DisconnectSelreno();
        /// <summary>
        /// Returns a bool rather than the list. Scan results are read through GetWifi or
        /// ISearchWiFiListRepository.
        /// </summary>
        Task<bool> ListAvailableWiFi();
    }
}
