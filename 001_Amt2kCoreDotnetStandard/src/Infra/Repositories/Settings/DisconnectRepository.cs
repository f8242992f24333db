using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Infra.Tcp;
using Amt2k.Core.DotnetStandard.Services;
using MvvmCross;

namespace Amt2k.Core.DotnetStandard.Infra.Repositories.Settings
{
    /// <summary>
    /// Ends the session on purpose: keep-alive stops without reporting a loss, the link closes.
    /// </summary>
    public class DisconnectRepository
    {
        public async Task<bool> Disconnect()
        {
            if (Mvx.IoCProvider.CanResolve<IKeepAliveService>())
            {
                await Mvx.IoCProvider.Resolve<IKeepAliveService>().StopKeepAlive(false);
            }
            Mvx.IoCProvider.Resolve<ICentralService>().IsConnected = false;
            await Mvx.IoCProvider.Resolve<ISocketCommunicationService>().Close();
            return true;
        }
    }
}
