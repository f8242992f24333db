using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Domain.Entities;
using Amt2k.Core.DotnetStandard.Infra.Repositories.Login;

namespace Amt2k.Core.DotnetStandard.Application.UseCases
{
    /// <summary>
    /// Local login that marks the session as boot mode, ahead of a firmware upload.
    /// </summary>
    public class BootModeConnection : LoginUseCase
    {
        public BootModeConnection(ILoginRepository loginRepository) : base(loginRepository)
        {
        }

        protected override async Task<bool> Connect(Client client, int timeout)
        {
            return await _loginRepository.Connect(client.IpAddress, client.Port, timeout)
                && await _loginRepository.Login(client, false, true);
        }
    }
}
