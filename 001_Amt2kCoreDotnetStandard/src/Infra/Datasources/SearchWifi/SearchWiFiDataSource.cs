/*
 * Manages a direct connection to a Wi-Fi module through the shared ISocketCommunicationService:
 * opening and closing it, fetching the scanned network list, and sending a restart command.
 * ConnectSelreno has to succeed first, because GetWifi and SendRestart use the connection it
 * opens. It also copies the socket's state into ICentralService.IsConnected so other code sees it.
 * GetWifi repeats the count-then-list exchange of SearchWiFiListDataSource and, like it, has no
 * try block.
 */
using Amt2k.Core.DotnetStandard.Core;
using Amt2k.Core.DotnetStandard.Domain.Dto.Selreno;
using Amt2k.Core.DotnetStandard.Infra.Datasources.ApModeWifi;
using Amt2k.Core.DotnetStandard.Infra.Tcp;
using Amt2k.Core.DotnetStandard.Services;
using Amt2k.Core.Models.DotnetStandard;
using MvvmCross;
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading.Tasks;

namespace Amt2k.Core.DotnetStandard.Infra.Datasources.SearchWifi
{
    class SearchWiFiDataSource : ISearchWifiDataSource
    {
        private ISocketCommunicationService _socketCommunicationService;
        private ICentralService _centralService;

        public SearchWiFiDataSource()
        {
            _socketCommunicationService = Mvx.IoCProvider.Resolve<ISocketCommunicationService>();
            _centralService = Mvx.IoCProvider.Resolve<ICentralService>();
        }

        public async Task<bool> ConnectSelreno(ConnectSelrenoDto connectSelrenoDto)
        {
            try
            {
                await _socketCommunicationService.Open(connectSelrenoDto.Ip, connectSelrenoDto.Port, connectSelrenoDto.Timeout);
                // IsConnected on the central service mirrors the socket after Open, and that flag
                // is the result. If Open throws, the flag is left unchanged and false is returned.
                _centralService.IsConnected = _socketCommunicationService.IsConnected;

                return _centralService.IsConnected;
            }
            catch (Exception)
            {
                return false;
            }
  
        }

        public async Task<bool> DisconnectSelreno()
        {
            try
            {
                // Returns true once Close returns. Only an exception thrown by the call gives
                // false.
                _socketCommunicationService.Close();

                return true;
            }
            catch (Exception)
            {
                return false;
            }


        }

        public async Task<List<Item>> GetWifi()
        {
            byte[] data = new byte[0];
            List<Item> ssids = new List<Item>();

            PacketFence packet = new PacketFence(CommandTypesAmt8000.CMD_READ_NUMBER_NETWORKS_NETWORK_SCAN, data);

            var readNetworkNumber = await _socketCommunicationService.SendAndReceive(packet.FullPacket);

            if (readNetworkNumber != null)
            {
                // Byte 8 of the count reply becomes the one-byte payload of the list request.
                data = new byte[] { readNetworkNumber[8] };

                packet = new PacketFence(CommandTypesAmt8000.CMD_READ_WIFI_LISTA_SSID_REDES_DISPONIVEIS, data);
                byte[] ssidLits = await _socketCommunicationService.SendAndReceive(packet.FullPacket);

                if (ssidLits != null)
                {
                    ssids = InterpreterInformationAmt8000.ReadWifiSsidsAvailablesSelreno(ssidLits, ssids);
                    return ssids;
                }
                else
                    return new List<Item>();
            }
            else
                return new List<Item>();

        }

        public async Task<bool> SendRestart()
        {
            // A fixed command buffer sent raw, without Packet or PacketFence framing.
            byte[] bufferTosend = { 0x72, 0x65, 0x73, 0x74, 0x61, 0x72, 0x74 };

            var answer = await _socketCommunicationService.SendAndReceive(bufferTosend);
            // A null answer counts as failure. Success needs "OK"
            // somewhere in the ASCII reply.
            if (answer != null && System.Text.Encoding.ASCII.GetString(answer).Contains("OK"))
            {
                return true;
            }
            else
                return false;
        }
    }
}
