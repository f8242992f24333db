/*
 * Fetches the raw status answer and parses the network card from it, together with the second
 * value that ReadStatusAnswer returns. A missing answer gives an empty NetworkCard instead of
 * null, so callers always get a wrapper back.
 */
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Core;
using Amt2k.Core.DotnetStandard.Infra.Datasources.Online;
using Amt2k.Core.DotnetStandard.Infra.Datasources.Online.InformationCell;
using Amt2k.Core.DotnetStandard.Infra.Repositories.Online.NetworkBoard;
using Amt2k.Core.Models.DotnetStandard;

namespace Amt2k.Core.DotnetStandard.Infra.Repositories.Online.Misc
{
    public class OnlineNetworkBoardRepositoryImpl : IOnlineNetworkBoardRepository
    {
        public async Task<OnlineWrapper> GetNetworkBoard()
        {
            var (answer, at) = await new OnlineDataSource().ReadStatusAnswer();
            var card = answer == null ? new NetworkCard() : OnlineInterpreter.ReadNetworkCard(answer, at);
            return new OnlineWrapper { NetworkCard = card };
        }
    }
}
