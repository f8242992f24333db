/*
 * Drives the connection sequence on the shared socket service. Connect reopens the socket,
 * SelectPanel optionally picks a panel behind a relay, and Login authenticates and records the
 * session in the central service. A registered keep-alive is stopped before reconnecting and
 * restarted only after a successful login.
 */
using System.Linq;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Domain.Entities;
using Amt2k.Core.DotnetStandard.Infra.Tcp;
using Amt2k.Core.DotnetStandard.Services;
using Amt2k.Core.DotnetStandard.Utils.Helpers;
using MvvmCross;

namespace Amt2k.Core.DotnetStandard.Infra.Repositories.Login
{
    public class LoginRepository : ILoginRepository
    {
        private ISocketCommunicationService _socketCommunicationService;
        private ICentralService _centralService;

        public LoginRepository()
        {
            _socketCommunicationService = Mvx.IoCProvider.Resolve<ISocketCommunicationService>();
            _centralService = Mvx.IoCProvider.Resolve<ICentralService>();
        }

        public async Task<bool> Connect(string host, int port, int timeout)
        {
            // Keep-alive is halted and IsConnected cleared before the socket is replaced. The
            // socket is closed first, so Connect also works on a link that is already open.
            // IsConnected stays false if opening fails.
            if (Mvx.IoCProvider.CanResolve<IKeepAliveService>())
            {
                await Mvx.IoCProvider.Resolve<IKeepAliveService>().StopKeepAlive(false);
            }
            _centralService.IsConnected = false;
            try
            {
                await _socketCommunicationService.Close();
                await _socketCommunicationService.Open(host, port, timeout);
                return true;
            }
            catch (System.Exception)
            {
                return false;
            }
        }

        public async Task<bool> SelectPanel(CommandTypesAmt8000 command, byte[] id)
        {
            // The packet is always built with the remote flag set to true, and success requires an
            // ACK.
            var packet = new Packet(command, id, true);
            var answer = await _socketCommunicationService.SendAndReceiveNoReconnection(packet.FullPacket);
            return InterpreterInformationAmt8000.VerifyExpectedPacket(answer, CommandTypesAmt8000.CMD_ACK);
        }

        public async Task<bool> Login(Client client, bool isRemoteConnection, bool isBootMode)
        {
            if (_socketCommunicationService is SocketCommunicationService socket)
            {
                // ResponseTimeout exists only on the concrete socket service, so the client's
                // timeout takes effect only when that implementation is registered.
                socket.ResponseTimeout = client.PacketResponseTimeoutMiliseconds;
            }
            // The payload is one connection-mode byte followed by the password digits.
            var payload = new byte[] { (byte)client.ConnectionMode }.Concat(Helper.PasswordDigits(client.Password)).ToArray();
            var packet = new Packet(CommandTypesAmt8000.CMD_CONNECT, payload, isRemoteConnection);
            var answer = await _socketCommunicationService.SendAndReceiveNoReconnection(packet.FullPacket);
            if (!InterpreterInformationAmt8000.ReadConnect(answer, client))
            {
                // A refused login closes the socket, so the next attempt must go through Connect
                // again.
                await _socketCommunicationService.Close();
                return false;
            }
            // The central service state is set only after ReadConnect accepts the answer.
            // Repositories constructed after this point read ConnectedAlarmPanel to choose their
            // data sources.
            _centralService.ConnectedAlarmPanel = client;
            _centralService.IsRemoteConnection = isRemoteConnection;
            _centralService.IsBootMode = isBootMode;
            _centralService.IsConnected = true;
            if (Mvx.IoCProvider.CanResolve<IKeepAliveService>())
            {
                await Mvx.IoCProvider.Resolve<IKeepAliveService>().StartKeepAlive();
            }
            return true;
        }
    }
}
