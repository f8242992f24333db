/*
 * Live zone commands. Bypassing a list of zones and clearing triggered zones each report success
 * as a bool, while ZonesStatus returns a Status.
 */
using Amt2k.Core.DotnetStandard.Domain.Entities;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Amt2k.Core.DotnetStandard.Infra.Repositories.Online.Zones
{
    public interface IOnlineZoneRepository
    {
        Task<bool> BypassZone(List<ZoneEntity> zones);

        Task<bool> ClearTriggeredZones();

        Task<Status> ZonesStatus();
    }
}
