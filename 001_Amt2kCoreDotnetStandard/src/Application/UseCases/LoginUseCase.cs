/*
 * Subclasses such as LocalIpConnection and IpReceiverConnection override only Connect and reach
 * the panel through the protected _loginRepository. Execute fixes the order of validation,
 * connection and notification for all of them.
 */
using System;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Domain.Dto;
using Amt2k.Core.DotnetStandard.Domain.Entities;
using Amt2k.Core.DotnetStandard.Domain.StoredData;
using Amt2k.Core.DotnetStandard.Infra.Repositories.Login;

namespace Amt2k.Core.DotnetStandard.Application.UseCases
{
    /// <summary>
    /// Shared flow of the connection use cases: args is a ClientDto. Builds the validated Client,
    /// connects, logs in, returns and raises LoginEventArgs.Connected. Invalid fields throw
    /// MessageExceptions.
    /// </summary>
    public abstract class LoginUseCase : UseCase
    {
        public event EventHandler Callback;

        protected ILoginRepository _loginRepository;

        protected LoginUseCase(ILoginRepository loginRepository)
        {
            _loginRepository = loginRepository;
        }

        public async Task<object> Execute(object args = null)
        {
            var dto = (ClientDto)args;
            Client client;
            try
            {
                client = Client.Create(dto.Mac, dto.Ip, dto.IpReceiverIp, dto.Account, dto.Port, dto.Password, dto.ConnectionMode,
                    dto.Model, 0, dto.Name, dto.PacketResponseTimeout, dto.TimeBetweenPackets, dto.WillBeSavedInHistory);
            }
            catch (CustomMessageException e)
            {
                // Validation errors from Client.Create are rethrown as MessageExceptions carrying
                // only the message, so callers catch a single type and the original exception is
                // not kept.
                throw new MessageExceptions(e.Message);
            }
            var connected = await Connect(client, client.PacketResponseTimeoutMiliseconds);
            // Callback fires after Connect completes, whether it succeeded or failed, and before
            // the result is returned; with no subscriber the null-conditional skips it.
            Callback?.Invoke(this, new LoginEventArgs { Connected = connected });
            return connected;
        }

        protected abstract Task<bool> Connect(Client client, int timeout);
    }
}
