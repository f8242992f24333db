/*
 * Reads the 4G communicator's Wi-Fi configuration in three exchanges: a memory read of the stored
 * SSID and password, a request for the number of scanned networks, and a request for the SSIDs
 * available. The SSIDs are appended to the same wrapper. A failure at any step returns what has
 * been gathered so far. A save sends the whole wrapper as one memory write and checks the ACK/NACK
 * answer against the packet that was sent.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Core;
using Amt2k.Core.DotnetStandard.Infra.Tcp;
using Amt2k.Core.DotnetStandard.Services;
using Amt2k.Core.Models.DotnetStandard;
using Amt2k.Protocol.DotnetStandard;
using MvvmCross;

namespace Amt2k.Core.DotnetStandard.Infra.Datasources.Ethernet.EthernetWifiConfig
{
    /// <summary>
    /// Wi-Fi settings of the 4G communicator: SSID and password in its memory block 0x01A0 (0x60
    /// bytes), read and written like the fence device's, plus the networks it scans.
    /// </summary>
    public class WifiConfigFourGCommunicatorDataSource : IDataSource
    {
        private ISocketCommunicationService _socketCommunicationService;

        private ICentralService _centralService;

        public WifiConfigFourGCommunicatorDataSource()
        {
            _centralService = Mvx.IoCProvider.Resolve<ICentralService>();
            _socketCommunicationService = Mvx.IoCProvider.Resolve<ISocketCommunicationService>();
        }

        public async Task<object> ReadData()
        {
            EthernetWrapper ethernetWrapper = new EthernetWrapper();
            try
            {
                // The payload gives the block address 0x01A0 as high and low bytes, then the
                // length as 0x00, 0x60.
                Packet packet = new Packet(CommandTypesAmt8000.CMD_READ_MEMORY_, new byte[] { 0x01, 0xA0, 0x00, 0x60 });
                byte[] answer = await _socketCommunicationService.SendAndReceive(packet.FullPacket, 1024, 0);

                // When ReadWifiData returns null, that null is returned to the caller, not an
                // empty wrapper.
                if ((ethernetWrapper = SelrenoInterpreterInformation.ReadWifiData(answer)) == null)
                {
                    return ethernetWrapper;
                }

                // An empty payload requests the count of scanned networks.
                PacketFence packetFence = new PacketFence(CommandTypesAmt8000.CMD_READ_NUMBER_NETWORKS_NETWORK_SCAN, new byte[0]);
                answer = await _socketCommunicationService.SendAndReceive(packetFence.FullPacket, 1024, 0);
                if (answer == null)
                {
                    return ethernetWrapper;
                }

                // The count is taken from answer[8] of the previous reply and sent back as this
                // request's only byte.
                packetFence = new PacketFence(CommandTypesAmt8000.CMD_READ_WIFI_LISTA_SSID_REDES_DISPONIVEIS, new byte[] { answer[8] });
                answer = await _socketCommunicationService.SendAndReceive(packetFence.FullPacket, 1024, 0);
                if (answer == null)
                {
                    return ethernetWrapper;
                }

                // Scanned SSIDs are added after the stored settings in WifiConfiguration.
                ethernetWrapper.WifiConfiguration.AddRange(InterpreterInformationAmt8000.ReadWifiSsidsAvailablesSelreno(answer, new List<Item>()));

                // The same trailing 2.4 GHz note item as the fence source.
                ethernetWrapper.WifiConfiguration.Add(new Item() { TargetType = ItemType.Hexadecimal, Value = "" });
                return ethernetWrapper;
            }
            catch (Exception)
            {
                // If ReadWifiData itself threw, the initial empty wrapper is returned; a later
                // exception returns the settings already read.
                return ethernetWrapper;
            }
        }

        public async Task<bool> SaveData(object eth)
        {
            try
            {
                // WriteWifiData picks the 0x01A0 header for this model.
                Packet packet = new Packet(CommandTypesAmt8000.CMD_WRITE_MEMORY_, SelrenoWriteInformationBuilder.WriteWifiData((EthernetWrapper)eth, _centralService.ConnectedAlarmPanel));
                // The answer is checked against the full packet sent, not only against a command
                // code.
                return SelrenoWriteInformationBuilder.VerifyExpectedAckNack(await _socketCommunicationService.SendAndReceive(packet.FullPacket, 1024, 0), packet.FullPacket);
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
