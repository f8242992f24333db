/*
 * Connects to and disconnects from a Selreno device, lists the Wi-Fi networks it reports as items,
 * and sends it a restart. Each call returns a task.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Domain.Dto.Selreno;
using Amt2k.Core.Models.DotnetStandard;

namespace Amt2k.Core.DotnetStandard.Infra.Datasources.ApModeWifi
{
    public interface ISearchWifiDataSource
    {
        Task<bool> ConnectSelreno(ConnectSelrenoDto connectSelrenoDto);
        Task<bool> DisconnectSelreno();
        Task<List<Item>> GetWifi();
        Task<bool> SendRestart();
    }
}
