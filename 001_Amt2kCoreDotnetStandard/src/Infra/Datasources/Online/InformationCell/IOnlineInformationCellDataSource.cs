using System.Threading.Tasks;
using Amt2k.Core.Models.DotnetStandard;

namespace Amt2k.Core.DotnetStandard.Infra.Datasources.Online.InformationCell
{
    /// <summary>
    /// Cellular module and SIM information, in OnlineWrapper.CellCard.
    /// </summary>
    public interface IOnlineInformationCellDataSource
    {
        Task<OnlineWrapper> GetInfos();
    }
}
