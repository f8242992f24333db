/*
 * Direct login: LoginUseCase.Execute builds the Client and awaits this Connect override, with no
 * receiver hop.
 */
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Domain.Entities;
using Amt2k.Core.DotnetStandard.Infra.Repositories.Login;

namespace Amt2k.Core.DotnetStandard.Application.UseCases
{
    /// <summary>
    /// Logs in to the panel at Client.IpAddress:Port.
    /// </summary>
    public class LocalIpConnection : LoginUseCase
    {
        public LocalIpConnection(ILoginRepository loginRepository) : base(loginRepository)
        {
        }

        protected override async Task<bool> Connect(Client client, int timeout)
        {
            // Login runs only if the socket opened; unlike IpReceiverConnection there is no
            // panel-selection step, and both Login flags are false.
            return await _loginRepository.Connect(client.IpAddress, client.Port, timeout)
                && await _loginRepository.Login(client, false, false);
        }
    }
}
