/*
 * Reads and writes a panel's local Ethernet network settings as six separate commands sent over
 * the resolved socket service. ReadData sends the six read commands in a fixed order and threads
 * one EthernetWrapper through the matching InterpreterInformationAmt8000 readers, so each reader
 * adds to what the earlier ones filled in. SaveData sends the six matching write commands in the
 * same order, with payloads from WriteInformationBuilder, and requires an ACK after each. Both
 * mark every packet with the central service's IsRemoteConnection flag.
 */
using System;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Core;
using Amt2k.Core.DotnetStandard.Infra.Datasources;
using Amt2k.Core.DotnetStandard.Infra.Tcp;
using Amt2k.Core.DotnetStandard.Services;
using Amt2k.Protocol.DotnetStandard;
using MvvmCross;

namespace Amt2k.Core.DotnetStandard
{
    public class EthernetIpConfig8000DataSource : IDataSource
    {
        private string CLASS_NAME = "EthernetIpConfig8000DataSource";

        private ISocketCommunicationService _socketCommunicationService;

        private ILogWriter _logWriter;

        /// <summary>
        /// Supplies the IsRemoteConnection flag put on every packet and the ConnectedAlarmPanel
        /// that the options reader and writer take.
        /// </summary>
        private ICentralService _centralService;
        /// <summary>
        /// Resolves the central and socket services from the MvvmCross IoC container, so both must
        /// be registered before this class is created; the log writer is created directly.
        /// </summary>
        public EthernetIpConfig8000DataSource()
        {
            _centralService = Mvx.IoCProvider.Resolve<ICentralService>();
            _socketCommunicationService = Mvx.IoCProvider.Resolve<ISocketCommunicationService>();
            _logWriter = new LogWriterImpl();
        }

        public async Task<object> ReadData()
        {
            // Starts as a new wrapper, but the first reader's result replaces it, so the readers
            // below decide what is returned.
            EthernetWrapper wrapper = new EthernetWrapper();
            try
            {
                byte[] b = new byte[1];
                b[0] = 0;
                // Every read here except the DNS one sends a single zero byte as its payload.
                Packet packetLocalIP = new Packet(CommandTypesAmt8000.CMD_READ_ETH_ENDERECO_IP_LOCAL, b, _centralService.IsRemoteConnection);

                byte[] answer = await _socketCommunicationService.SendAndReceive(packetLocalIP.FullPacket, 1024, 0);

                // The IP reader builds the wrapper from the answer alone; each later reader also
                // receives the current wrapper and returns the wrapper to carry on with, or null,
                // so these calls must keep this order. A null from any reader becomes the result
                // at once and skips the remaining commands.
                if ((wrapper = InterpreterInformationAmt8000.ReadLocalIpAddressAmt8000(answer)) == null)
                {
                    return wrapper;
                }

                b = new byte[1];
                b[0] = 0;
                Packet packetLocalMask = new Packet(CommandTypesAmt8000.CMD_READ_ETH_MASCARA_SUBREDE_LOCAL, b, _centralService.IsRemoteConnection);

                answer = await _socketCommunicationService.SendAndReceive(packetLocalMask.FullPacket, 1024, 0);

                if ((wrapper = InterpreterInformationAmt8000.ReadLocalSubnetMaskAmt8000(answer, wrapper)) == null)
                {
                    return wrapper;
                }

                b = new byte[1];
                b[0] = 0;
                Packet packetLocalGateway = new Packet(CommandTypesAmt8000.CMD_READ_ETH_GATEWAY_LOCAL, b, _centralService.IsRemoteConnection);

                answer = await _socketCommunicationService.SendAndReceive(packetLocalGateway.FullPacket, 1024, 0);

                if ((wrapper = InterpreterInformationAmt8000.ReadGatewayAmt8000(answer, wrapper)) == null)
                {
                    return wrapper;
                }

                b = new byte[1];
                // The DNS read sends 255 as its payload byte rather than 0.
                b[0] = 255;
                Packet packetDnsServer = new Packet(CommandTypesAmt8000.CMD_READ_ETH_SERVIDOR_DNS_PARA_ETHERNET, b, _centralService.IsRemoteConnection);

                answer = await _socketCommunicationService.SendAndReceive(packetDnsServer.FullPacket, 1024, 0);

                if ((wrapper = InterpreterInformationAmt8000.ReadDnsServersAmt8000(answer, wrapper)) == null)
                {
                    return wrapper;
                }

                b = new byte[1];
                b[0] = 0;
                Packet packetKeepAlive = new Packet(CommandTypesAmt8000.CMD_READ_ETH_TEMPO_KEEPALIVE, b, _centralService.IsRemoteConnection);

                answer = await _socketCommunicationService.SendAndReceive(packetKeepAlive.FullPacket, 1024, 0);

                if ((wrapper = InterpreterInformationAmt8000.ReadEthernetKeepAliveAmt8000(answer, wrapper)) == null)
                {
                    return wrapper;
                }

                b = new byte[1];
                b[0] = 0;
                Packet packetEthernetTKeepAliveCtrl = new Packet(CommandTypesAmt8000.CMD_READ_ETH_OPCOES_ETHERNET_LOCAL, b, _centralService.IsRemoteConnection);

                answer = await _socketCommunicationService.SendAndReceive(packetEthernetTKeepAliveCtrl.FullPacket, 1024, 0);

                // The options reader is the only reader here that also takes ConnectedAlarmPanel,
                // so its parsing can vary with the connected panel.
                if ((wrapper = InterpreterInformationAmt8000.ReadEthernetOptionsAmt8000(answer, wrapper, _centralService.ConnectedAlarmPanel)) == null)
                {
                    return wrapper;
                }

                // Reached only when all six readers returned a wrapper.
                return wrapper;
            }
            catch (Exception ex)
            {
                // An exception at any step returns null, the same as a reader that fails.
                return null;
            }
        }

        /// <summary>
        /// The cast runs before the try, so an argument that is not an EthernetWrapper throws
        /// InvalidCastException to the caller instead of returning false; a null argument passes
        /// the cast and reaches the first builder.
        /// </summary>
        public async Task<bool> SaveData(object ethernetWrapper)
        {
            EthernetWrapper ethernetInfo = (EthernetWrapper)ethernetWrapper;

            byte[] buffer;
            Packet packetLocalIP, packetLocalMask, packetLocalGateway, packetDnsServer, packetKeepAlive, packetEtehrnetTKeepAlive;

            try
            {
                // Each step builds a payload from the wrapper, sends it under the matching write
                // command and checks the answer against CMD_ACK. The first answer that fails the
                // check returns false and skips the remaining writes; nothing here undoes writes
                // that were already acknowledged.
                buffer = WriteInformationBuilder.WriteEthernetIpAddressAmt8000(ethernetInfo);

                packetLocalIP = new Packet(CommandTypesAmt8000.CMD_WRITE_ETH_ENDERECO_IP_LOCAL, buffer, _centralService.IsRemoteConnection);

                if (!InterpreterInformationAmt8000.VerifyExpectedPacket(await _socketCommunicationService.SendAndReceive(packetLocalIP.FullPacket, 1024, 0), CommandTypesAmt8000.CMD_ACK))
                {
                    return false;
                }

                buffer = WriteInformationBuilder.WriteEthernetSubnetMaskAmt8000(ethernetInfo);

                packetLocalMask = new Packet(CommandTypesAmt8000.CMD_WRITE_ETH_MASCARA_SUBREDE_LOCAL, buffer, _centralService.IsRemoteConnection);

                if (!InterpreterInformationAmt8000.VerifyExpectedPacket(await _socketCommunicationService.SendAndReceive(packetLocalMask.FullPacket, 1024, 0), CommandTypesAmt8000.CMD_ACK))
                {
                    return false;
                }

                buffer = WriteInformationBuilder.WriteEthernetGatewayAmt8000(ethernetInfo);

                packetLocalGateway = new Packet(CommandTypesAmt8000.CMD_WRITE_ETH_GATEWAY_LOCAL, buffer, _centralService.IsRemoteConnection);

                if (!InterpreterInformationAmt8000.VerifyExpectedPacket(await _socketCommunicationService.SendAndReceive(packetLocalGateway.FullPacket, 1024, 0), CommandTypesAmt8000.CMD_ACK))
                {
                    return false;
                }

                buffer = WriteInformationBuilder.WriteEthernetDnsServersAmt8000(ethernetInfo);

                packetDnsServer = new Packet(CommandTypesAmt8000.CMD_WRITE_ETH_SERVIDOR_DNS_PARA_ETHERNET, buffer, _centralService.IsRemoteConnection);

                if (!InterpreterInformationAmt8000.VerifyExpectedPacket(await _socketCommunicationService.SendAndReceive(packetDnsServer.FullPacket, 1024, 0), CommandTypesAmt8000.CMD_ACK))
                {
                    return false;
                }

                buffer = WriteInformationBuilder.WriteEthernetKeepAliveAmt8000(ethernetInfo);

                packetKeepAlive = new Packet(CommandTypesAmt8000.CMD_WRITE_ETH_TEMPO_KEEPALIVE, buffer, _centralService.IsRemoteConnection);

                if (!InterpreterInformationAmt8000.VerifyExpectedPacket(await _socketCommunicationService.SendAndReceive(packetKeepAlive.FullPacket, 1024, 0), CommandTypesAmt8000.CMD_ACK))
                {
                    return false;
                }

                // The options payload also depends on ConnectedAlarmPanel, matching the options
                // reader in ReadData.
                buffer = WriteInformationBuilder.WriteEthernetOptionsAmt8000(ethernetInfo, _centralService.ConnectedAlarmPanel);

                packetEtehrnetTKeepAlive = new Packet(CommandTypesAmt8000.CMD_WRITE_ETH_OPCOES_ETHERNET_LOCAL, buffer, _centralService.IsRemoteConnection);

                if (!InterpreterInformationAmt8000.VerifyExpectedPacket(await _socketCommunicationService.SendAndReceive(packetEtehrnetTKeepAlive.FullPacket, 1024, 0), CommandTypesAmt8000.CMD_ACK))
                {
                    return false;
                }

                // True only after all six writes were acknowledged.
                return true;
            }
            catch (Exception ex)
            {
                // Any exception, including one thrown by a builder, also reports failure.
                return false;
            }

        }
    }
}
