/*
 * Receiver-relayed login: LoginUseCase.Execute builds the Client and awaits this Connect override.
 */
using System.Text;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Domain.Entities;
using Amt2k.Core.DotnetStandard.Infra.Repositories.Login;

namespace Amt2k.Core.DotnetStandard.Application.UseCases
{
    /// <summary>
    /// Logs in through the IP receiver at Client.IpReceiverIp:Port, which finds the panel by account.
    /// </summary>
    public class IpReceiverConnection : LoginUseCase
    {
        public IpReceiverConnection(ILoginRepository loginRepository) : base(loginRepository)
        {
        }

        protected override async Task<bool> Connect(Client client, int timeout)
        {
            // The && chain short-circuits, so a failed socket skips panel selection and a failed
            // selection skips login; the account goes as ASCII bytes, and Login's first flag is
            // true here but false in LocalIpConnection.
            return await _loginRepository.Connect(client.IpReceiverIp, client.Port, timeout)
                && await _loginRepository.SelectPanel(CommandTypesAmt8000.CMD_CONNECT_RELAY_ACCOUNT, Encoding.ASCII.GetBytes(client.Account))
                && await _loginRepository.Login(client, true, false);
        }
    }
}
