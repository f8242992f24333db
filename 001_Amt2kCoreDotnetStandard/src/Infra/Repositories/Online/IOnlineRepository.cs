using System.Collections.Generic;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Domain.Dto.Online;
using Amt2k.Core.DotnetStandard.Domain.Entities;
using Amt2k.Core.Models.DotnetStandard;

namespace Amt2k.Core.DotnetStandard.Infra.Repositories.Online
{
    /// <summary>
    /// Status and commands of the online screens. A Status is null when the panel gave no status.
    /// </summary>
    public interface IOnlineRepository
    {
        Task<Client> GetAlarmPanelModel();

        Task<Status> GetAlarmPanelStatus(bool withZones = true);

        /// <summary>
        /// Silences the siren; the status read after it tells whether it is still triggered.
        /// </summary>
        Task<Status> DisableAlarm();

        Task<bool> ActivatePanel(ActivatePanelDto activatePanelDto);

        /// <summary>
        /// The items of a status sub-screen: "cell", "connections" or "bus".
        /// </summary>
        Task<List<Item>> GetStatusItems(string section);
    }
}
