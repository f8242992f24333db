/*
 * Reads and writes a panel's Wi-Fi settings as a series of single-field commands. ReadData threads
 * one EthernetWrapper through the InterpreterInformationAmt8000 readers in this order: SSID,
 * password, an address block (IP, MASCARA, gateway, DNS), then security type. The address block
 * runs only for AMT 8000 panels at version 192 or above and for AMT 8000 PRO panels. SaveData
 * sends the matching writes with WriteInformationBuilder payloads, each needing an ACK, but writes
 * the security type before the address block. Both methods mark packets with IsRemoteConnection
 * and log exceptions.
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
    public class EthernetWifiConfig8000DataSource : IDataSource
    {
        private string CLASS_NAME = "EthernetWifiConfig8000DataSource";

        private ISocketCommunicationService _socketCommunicationService;

        private ILogWriter _logWriter;

        private ICentralService _centralService;
        /// <summary>
        /// Resolves both services from the MvvmCross IoC container, so they must be registered
        /// before construction.
        /// </summary>
        public EthernetWifiConfig8000DataSource()
        {
            _centralService = Mvx.IoCProvider.Resolve<ICentralService>();
            _socketCommunicationService = Mvx.IoCProvider.Resolve<ISocketCommunicationService>();
            _logWriter = new LogWriterImpl();
        }

        public async Task<object> ReadData()
        {

            // Each reader below returns the wrapper to continue with, or null; a null is returned
            // at once and skips the remaining reads, leaving later fields unread.
            EthernetWrapper ethernetWrapper = new EthernetWrapper();

            try
            {
                byte[] b = new byte[1];
                b[0] = 0;
                Packet packetWifiSsidRede = new Packet(CommandTypesAmt8000.CMD_READ_WIFI_SSID_REDE, b, _centralService.IsRemoteConnection);

                byte[] answer = await _socketCommunicationService.SendAndReceive(packetWifiSsidRede.FullPacket, 1024, 0);

                if ((ethernetWrapper = InterpreterInformationAmt8000.ReadWifiSsidAmt8000(answer, ethernetWrapper)) == null)
                {
                    return ethernetWrapper;
                }

                b = new byte[1];
                b[0] = 0;
                Packet packetWifiPasswRede = new Packet(CommandTypesAmt8000.CMD_READ_WIFI_SENHA_REDE, b, _centralService.IsRemoteConnection);

                answer = await _socketCommunicationService.SendAndReceive(packetWifiPasswRede.FullPacket, 1024, 0);

                if ((ethernetWrapper = InterpreterInformationAmt8000.ReadWifiPasswordAmt8000(answer, ethernetWrapper)) == null)
                {
                    return ethernetWrapper;
                }

                // && binds tighter than ||, so this is (model AMT 8000 and Version >= 192) or
                // model AMT 8000 PRO. For example, an AMT 8000 at version 191 skips the four
                // address reads, while an AMT 8000 PRO reads them at any version. Model must match
                // exactly, and a null Model throws, which the catch turns into a logged partial
                // result.
                if (_centralService.ConnectedAlarmPanel.Model.Equals("AMT 8000") && _centralService.ConnectedAlarmPanel.Version >= 192 || 
                    _centralService.ConnectedAlarmPanel.Model.Equals("AMT 8000 PRO"))
                {
                    b = new byte[1];
                    b[0] = 0;
                    Packet packetWifiIpAddress = new Packet(CommandTypesAmt8000.CMD_READ_WIFI_IP, b, _centralService.IsRemoteConnection);

                    answer = await _socketCommunicationService.SendAndReceive(packetWifiIpAddress.FullPacket, 1024, 0);

                    if ((ethernetWrapper = InterpreterInformationAmt8000.ReadWifiIpAmt8000(answer, ethernetWrapper)) == null)
                    {
                        return ethernetWrapper;
                    }

                    b = new byte[1];
                    b[0] = 0;
                    Packet packetWifiSubnetMask = new Packet(CommandTypesAmt8000.CMD_READ_WIFI_MASCARA, b, _centralService.IsRemoteConnection);

                    answer = await _socketCommunicationService.SendAndReceive(packetWifiSubnetMask.FullPacket, 1024, 0);

                    if ((ethernetWrapper = InterpreterInformationAmt8000.ReadWifiMascaraAmt8000(answer, ethernetWrapper)) == null)
                    {
                        return ethernetWrapper;
                    }

                    b = new byte[1];
                    b[0] = 0;
                    Packet packetWifiGateway = new Packet(CommandTypesAmt8000.CMD_READ_WIFI_GATEWAY, b, _centralService.IsRemoteConnection);

                    answer = await _socketCommunicationService.SendAndReceive(packetWifiGateway.FullPacket, 1024, 0);

                    if ((ethernetWrapper = InterpreterInformationAmt8000.ReadWifiGatewayAmt8000(answer, ethernetWrapper)) == null)
                    {
                        return ethernetWrapper;
                    }

                    b = new byte[1];
                    // Like the Ethernet DNS read, the Wi-Fi DNS read sends 0xFF as its payload
                    // where the other reads send 0.
                    b[0] = 0xFF;
                    Packet packetWifiDns = new Packet(CommandTypesAmt8000.CMD_READ_WIFI_DNS, b, _centralService.IsRemoteConnection);

                    answer = await _socketCommunicationService.SendAndReceive(packetWifiDns.FullPacket, 1024, 0);

                    if ((ethernetWrapper = InterpreterInformationAmt8000.ReadWifiDnsAmt8000(answer, ethernetWrapper)) == null)
                    {
                        return ethernetWrapper;
                    }


                }

                // The security type is read for every panel, after the address block when that
                // block runs.
                b = new byte[1];
                b[0] = 0;
                Packet packetWifiTypeSecurity = new Packet(CommandTypesAmt8000.CMD_READ_WIFI_TIPO_SEGURANCA, b, _centralService.IsRemoteConnection);


                answer = await _socketCommunicationService.SendAndReceive(packetWifiTypeSecurity.FullPacket, 1024, 0);

                if ((ethernetWrapper = InterpreterInformationAmt8000.ReadWifiSecurityAmt8000(answer, ethernetWrapper)) == null)
                {
                    return ethernetWrapper;
                }

                return ethernetWrapper;
            }
            catch (Exception ex)
            {
                // The returned wrapper is the last one a reader produced, so it holds whatever
                // fields were read before the failure.
                _logWriter.WriteLog("cant read wifi config from 8000: " + ex + " " + CLASS_NAME);
                return ethernetWrapper;
            }
        }

        /// <summary>
        /// The cast sits outside the try, so a wrong argument type throws to the caller instead of
        /// being logged.
        /// </summary>
        public async Task<bool> SaveData(object eth)
        {
            EthernetWrapper ethernetInfo = (EthernetWrapper)eth;
            try
            {

                // Every write below must be answered with CMD_ACK; the first other answer returns
                // false and leaves the remaining fields unwritten, with no undo of writes already
                // acknowledged.
                byte[] buffer = WriteInformationBuilder.WriteWifiSsidAmt8000(ethernetInfo);

                Packet packetWifiSsidRede = new Packet(CommandTypesAmt8000.CMD_WRITE_WIFI_SSID_REDE, buffer, _centralService.IsRemoteConnection);

                if (!InterpreterInformationAmt8000.VerifyExpectedPacket(await _socketCommunicationService.SendAndReceive(packetWifiSsidRede.FullPacket, 1024, 0), CommandTypesAmt8000.CMD_ACK))
                {
                    return false;
                }

                buffer = WriteInformationBuilder.WriteWifiPasswordAmt8000(ethernetInfo);

                Packet packetWifiPasswRede = new Packet(CommandTypesAmt8000.CMD_WRITE_WIFI_SENHA_REDE, buffer, _centralService.IsRemoteConnection);

                if (!InterpreterInformationAmt8000.VerifyExpectedPacket(await _socketCommunicationService.SendAndReceive(packetWifiPasswRede.FullPacket, 1024, 0), CommandTypesAmt8000.CMD_ACK))
                {
                    return false;
                }

                // The security type is written third, before the address block, whereas ReadData
                // reads it last.
                buffer = WriteInformationBuilder.WriteWifiSecurityTypeAmt8000(ethernetInfo);

                Packet packetWifiTypeSecurity = new Packet(CommandTypesAmt8000.CMD_WRITE_WIFI_TIPO_SEGURANCA, buffer, _centralService.IsRemoteConnection);


                if (!InterpreterInformationAmt8000.VerifyExpectedPacket(await _socketCommunicationService.SendAndReceive(packetWifiTypeSecurity.FullPacket, 1024, 0), CommandTypesAmt8000.CMD_ACK))
                {
                    return false;
                }

                // Same panel condition as in ReadData, so the address fields are written exactly
                // for the panels whose address fields are read.
                if (_centralService.ConnectedAlarmPanel.Model.Equals("AMT 8000") && _centralService.ConnectedAlarmPanel.Version >= 192 || 
                    _centralService.ConnectedAlarmPanel.Model.Equals("AMT 8000 PRO"))
                {

                    buffer = WriteInformationBuilder.WriteWifiIpAddressAmt8000(ethernetInfo);

                    Packet packetWifiIpAddress = new Packet(CommandTypesAmt8000.CMD_WRITE_WIFI_IP, buffer, _centralService.IsRemoteConnection);

                    if (!InterpreterInformationAmt8000.VerifyExpectedPacket(await _socketCommunicationService.SendAndReceive(packetWifiIpAddress.FullPacket, 1024, 0), CommandTypesAmt8000.CMD_ACK))
                    {
                        return false;
                    }

                    buffer = WriteInformationBuilder.WriteWifiSubnetMaskAmt8000(ethernetInfo);

                    Packet packetWifiSubnetMask = new Packet(CommandTypesAmt8000.CMD_WRITE_WIFI_MASCARA, buffer, _centralService.IsRemoteConnection);

                    if (!InterpreterInformationAmt8000.VerifyExpectedPacket(await _socketCommunicationService.SendAndReceive(packetWifiSubnetMask.FullPacket, 1024, 0), CommandTypesAmt8000.CMD_ACK))
                    {
                        return false;
                    }

                    buffer = WriteInformationBuilder.WriteWifiGatewayAmt8000(ethernetInfo);

                    Packet packetWifiGateway = new Packet(CommandTypesAmt8000.CMD_WRITE_WIFI_GATEWAY, buffer, _centralService.IsRemoteConnection);

                    if (!InterpreterInformationAmt8000.VerifyExpectedPacket(await _socketCommunicationService.SendAndReceive(packetWifiGateway.FullPacket, 1024, 0), CommandTypesAmt8000.CMD_ACK))
                    {
                        return false;
                    }

                    buffer = WriteInformationBuilder.WriteWifiDnsServersAmt8000(ethernetInfo);

                    Packet packetWifiDns = new Packet(CommandTypesAmt8000.CMD_WRITE_WIFI_DNS, buffer, _centralService.IsRemoteConnection);

                    if (!InterpreterInformationAmt8000.VerifyExpectedPacket(await _socketCommunicationService.SendAndReceive(packetWifiDns.FullPacket, 1024, 0), CommandTypesAmt8000.CMD_ACK))
                    {
                        return false;
                    }

                }




                // Reached only when every write sent was acknowledged: seven writes for panels
                // that pass the condition, three for the others.
                return true;
            }
            catch (Exception ex)
            {
                _logWriter.WriteLog("cant save wifi config from 8000: " + ex + " " + CLASS_NAME);
                return false;
            }


        }
    }
}
