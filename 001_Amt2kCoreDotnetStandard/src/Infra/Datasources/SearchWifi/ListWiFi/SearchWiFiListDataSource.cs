/*
 * Asks the device for a Wi-Fi scan over the shared socket in two steps: first the number of
 * networks found, then the SSID list for that count. The count is taken from byte 8 of the first
 * reply and sent back as the single payload byte of the list request.
 * InterpreterInformationAmt8000 parses the list reply into Item objects. A null reply at either
 * step yields an empty list. There is no try here, so a non-null first reply shorter than 9 bytes
 * throws to the caller.
 */
using Amt2k.Core.DotnetStandard.Core;
using Amt2k.Core.DotnetStandard.Infra.Tcp;
using Amt2k.Core.DotnetStandard.Services;
using Amt2k.Core.Models.DotnetStandard;
using MvvmCross;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Amt2k.Core.DotnetStandard.Infra.Datasources.SearchWifi.ListWiFi
{
    class SearchWiFiListDataSource : ISearchWiFiListDataSource
    {
        private ISocketCommunicationService _socketCommunicationService;
        private ILogWriter _logWriter;
        private string CLASS_NAME = "SearchWiFiListDataSource ";

        public SearchWiFiListDataSource()
        {
            _socketCommunicationService = Mvx.IoCProvider.Resolve<ISocketCommunicationService>();
            _logWriter = new LogWriterImpl();
        }

        public async Task<List<Item>> LoadWifiScan()
        {
            // The count request carries no payload.
            byte[] data = new byte[0];
            List<Item> ssids = new List<Item>();

            PacketFence packet = new PacketFence(CommandTypesAmt8000.CMD_READ_NUMBER_NETWORKS_NETWORK_SCAN, data);

            var readNetworkNumber = await _socketCommunicationService.SendAndReceive(packet.FullPacket);

            if (readNetworkNumber != null)
            {
                data = new byte[] { readNetworkNumber[8] };

                packet = new PacketFence(CommandTypesAmt8000.CMD_READ_WIFI_LISTA_SSID_REDES_DISPONIVEIS, data);
                byte[] ssidLits = await _socketCommunicationService.SendAndReceive(packet.FullPacket);

                if (ssidLits != null)
                {
                    // The parser receives the empty list and its returned list is the result.
                    ssids = InterpreterInformationAmt8000.ReadWifiSsidsAvailablesSelreno(ssidLits, ssids);
                    return ssids;
                }
                else
                    return new List<Item>();
            }
            else
                return new List<Item>();

        }


    }
}
