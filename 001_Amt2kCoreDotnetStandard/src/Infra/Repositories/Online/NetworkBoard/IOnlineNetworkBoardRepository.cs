using System.Threading.Tasks;
using Amt2k.Core.Models.DotnetStandard;

namespace Amt2k.Core.DotnetStandard.Infra.Repositories.Online.NetworkBoard
{
    public interface IOnlineNetworkBoardRepository
    {
        /// <summary>
        /// Network card information in NetworkCard; an empty list when the panel gave no status.
        /// </summary>
        Task<OnlineWrapper> GetNetworkBoard();
    }
}
