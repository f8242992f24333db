using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Domain.Builders;
using Amt2k.Core.DotnetStandard.Domain.Entities;
using Amt2k.Core.DotnetStandard.Infra.Datasources.Online.InformationCell;
using Amt2k.Core.DotnetStandard.Infra.Tcp;
using Amt2k.Core.DotnetStandard.Services;
using MvvmCross;

namespace Amt2k.Core.DotnetStandard.Infra.Datasources.Online
{
    /// <summary>
    /// Online requests on the open socket: the 8000 family with its own commands, answered ACK; the
    /// EEPROM family inside CMD_IP_COMMUNICATION, answered with the command | 0x80 at [3].
    /// </summary>
    public class OnlineDataSource
    {
        private ISocketCommunicationService _socket;
        private ICentralService _centralService;

        public OnlineDataSource()
        {
            _socket = Mvx.IoCProvider.Resolve<ISocketCommunicationService>();
            _centralService = Mvx.IoCProvider.Resolve<ICentralService>();
        }

        public Client Panel => _centralService.ConnectedAlarmPanel;

        /// <summary>
        /// The full status answer, with the offset of its status block; null answer when none came.
        /// </summary>
        public async Task<(byte[] answer, int at)> ReadStatusAnswer()
        {
            if (Panel.IsAmt8000)
            {
                var answer = await Exchange(new Packet(CommandTypesAmt8000.CMD_READ_STATUS_CENTRAL_ALARME_COMPLETO_AMT8000, new byte[0], _centralService.IsRemoteConnection));
                return (InterpreterInformationAmt8000.VerifyExpectedPacket(answer, CommandTypesAmt8000.CMD_READ_STATUS_CENTRAL_ALARME_COMPLETO_AMT8000) ? answer : null, 8);
            }
            var local = await Exchange(PacketBuilder.CreateInfoPacket(CommandTypes.CMD_LOCAL_STATUS));
            return (IsAnswer(local, CommandTypes.CMD_LOCAL_STATUS) ? local : null, 4);
        }

        public async Task<Status> ReadStatus(bool withZones = true)
        {
            var (answer, at) = await ReadStatusAnswer();
            return OnlineInterpreter.ReadStatus(answer, at, Panel, withZones);
        }

        /// <summary>
        /// An 8000-family command; true when the panel answers ACK.
        /// </summary>
        public async Task<bool> Command(CommandTypesAmt8000 command, byte[] data)
        {
            var answer = await Exchange(new Packet(command, data, _centralService.IsRemoteConnection));
            return InterpreterInformationAmt8000.VerifyExpectedPacket(answer, CommandTypesAmt8000.CMD_ACK);
        }

        /// <summary>
        /// An EEPROM-family command (data[0] is the inner command); true when answered with its code | 0x80.
        /// </summary>
        public async Task<bool> Command(Packet packet, CommandTypes command)
        {
            return IsAnswer(await Exchange(packet), command);
        }

        private static bool IsAnswer(byte[] answer, CommandTypes command)
        {
            return answer != null && answer.Length > 4 && answer[3] == ((byte)command | 0x80);
        }

        public Task<byte[]> Exchange(Packet packet)
        {
            return _socket.SendAndReceive(packet.FullPacket);
        }
    }
}
