/*
 * Reads a 24 NET panel's wired IP, mask, gateway and DNS servers with four sequential 8000-family
 * commands. One EthernetWrapper is threaded through the interpreters so each adds its fields. A
 * save writes the same four values in the same order and checks each for an ACK. The && chain
 * stops at the first write that is not acknowledged, and earlier writes stay in place. Send and
 * Write hold the packet building and the socket exchange.
 */
using System;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Infra.Tcp;
using Amt2k.Core.DotnetStandard.Services;
using MvvmCross;

namespace Amt2k.Core.DotnetStandard.Infra.Datasources
{
    /// <summary>
    /// Wired Ethernet of the 24 NET panels: the address commands of the 8000 family (IP, mask,
    /// gateway, DNS), without keep-alive and options.
    /// </summary>
    public class EthernetIpConfig24NetDataSource : IDataSource
    {
        private ISocketCommunicationService _socketCommunicationService;
        private ICentralService _centralService;

        public EthernetIpConfig24NetDataSource()
        {
            _centralService = Mvx.IoCProvider.Resolve<ICentralService>();
            _socketCommunicationService = Mvx.IoCProvider.Resolve<ISocketCommunicationService>();
        }

        public async Task<object> ReadData()
        {
            EthernetWrapper wrapper = new EthernetWrapper();
            try
            {
                // The first interpreter creates the wrapper, and each later one takes it and
                // returns it with its values added.
                wrapper = InterpreterInformationAmt8000.ReadLocalIpAddressAmt8000(await Send(CommandTypesAmt8000.CMD_READ_ETH_ENDERECO_IP_LOCAL, 0));
                wrapper = InterpreterInformationAmt8000.ReadLocalSubnetMaskAmt8000(await Send(CommandTypesAmt8000.CMD_READ_ETH_MASCARA_SUBREDE_LOCAL, 0), wrapper);
                wrapper = InterpreterInformationAmt8000.ReadGatewayAmt8000(await Send(CommandTypesAmt8000.CMD_READ_ETH_GATEWAY_LOCAL, 0), wrapper);
                // The DNS read uses selector 0xFF, where the other three reads use 0.
                return InterpreterInformationAmt8000.ReadDnsServersAmt8000(await Send(CommandTypesAmt8000.CMD_READ_ETH_SERVIDOR_DNS_PARA_ETHERNET, 0xFF), wrapper);
            }
            catch (Exception)
            {
                // After an exception, the caller gets whatever the last completed interpreter
                // returned.
                return wrapper;
            }
        }

        public async Task<bool> SaveData(object eth)
        {
            // The cast sits outside the try, so a wrong argument type throws to the caller instead
            // of returning false.
            EthernetWrapper ethernetInfo = (EthernetWrapper)eth;
            try
            {
                return await Write(CommandTypesAmt8000.CMD_WRITE_ETH_ENDERECO_IP_LOCAL, WriteInformationBuilder.WriteEthernetIpAddressAmt8000(ethernetInfo))
                    && await Write(CommandTypesAmt8000.CMD_WRITE_ETH_MASCARA_SUBREDE_LOCAL, WriteInformationBuilder.WriteEthernetSubnetMaskAmt8000(ethernetInfo))
                    && await Write(CommandTypesAmt8000.CMD_WRITE_ETH_GATEWAY_LOCAL, WriteInformationBuilder.WriteEthernetGatewayAmt8000(ethernetInfo))
                    && await Write(CommandTypesAmt8000.CMD_WRITE_ETH_SERVIDOR_DNS_PARA_ETHERNET, WriteInformationBuilder.WriteEthernetDnsServersAmt8000(ethernetInfo));
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Each read here sends a one-byte selector as its whole payload.
        /// </summary>
        private Task<byte[]> Send(CommandTypesAmt8000 cmd, byte selector)
        {
            return _socketCommunicationService.SendAndReceive(new Packet(cmd, new[] { selector }, _centralService.IsRemoteConnection).FullPacket, 1024, 0);
        }

        /// <summary>
        /// A write counts as successful only when the answer is a CMD_ACK packet.
        /// </summary>
        private async Task<bool> Write(CommandTypesAmt8000 cmd, byte[] buffer)
        {
            byte[] answer = await _socketCommunicationService.SendAndReceive(new Packet(cmd, buffer, _centralService.IsRemoteConnection).FullPacket, 1024, 0);
            return InterpreterInformationAmt8000.VerifyExpectedPacket(answer, CommandTypesAmt8000.CMD_ACK);
        }
    }
}
