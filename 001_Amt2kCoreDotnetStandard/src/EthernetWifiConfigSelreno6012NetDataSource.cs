/*
 * Besides the memory data parsed by SelrenoInterpreterInformation, reading on SELRENO 6012 NET and
 * 6012 IND panels past a version check also asks for a network scan. The scanned SSIDs are
 * appended to the wrapper's WifiConfiguration list. SelrenoWriteInformationBuilder both builds the
 * write payload and checks its reply. Unlike the AMT 8000 data sources, packets here are built
 * without the IsRemoteConnection flag, and the scan requests use PacketFence.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Core;
using Amt2k.Core.DotnetStandard.Infra.Datasources;
using Amt2k.Core.DotnetStandard.Infra.Tcp;
using Amt2k.Core.DotnetStandard.Services;
using Amt2k.Protocol.DotnetStandard;
using MvvmCross;

namespace Amt2k.Core.DotnetStandard
{
    /// <summary>
    /// Handles Wi-Fi settings for SELRENO 6012 panels, read with one memory-read command and saved with
    /// one memory-write command.
    /// </summary>
    public class EthernetWifiConfigSelreno6012NetDataSource : IDataSource
    {
        private string CLASS_NAME = "EthernetWifiConfigSelreno6012NetDataSource";

        private ISocketCommunicationService _socketCommunicationService;

        private ILogWriter _logWriter;

        private ICentralService _centralService;
        public EthernetWifiConfigSelreno6012NetDataSource()
        {
            _centralService = Mvx.IoCProvider.Resolve<ICentralService>();
            _socketCommunicationService = Mvx.IoCProvider.Resolve<ISocketCommunicationService>();
            _logWriter = new LogWriterImpl();
        }

        public async Task<object> ReadData()
        {

            EthernetWrapper ethernetWrapper = new EthernetWrapper();

            try
            {
                // These four bytes are sent unchanged as the memory-read payload.
                byte[] b = new byte[4];
                b[0] = 0x02;
                b[1] = 0xC0;
                b[2] = 0x00;
                b[3] = 0x60;


                Packet packetWifiSsidRede = new Packet(CommandTypesAmt8000.CMD_READ_MEMORY_, b);

                byte[] answer = await _socketCommunicationService.SendAndReceive(packetWifiSsidRede.FullPacket, 1024, 0);

                // A null from the parser is returned at once, skipping the scan and the extra
                // item.
                if ((ethernetWrapper = SelrenoInterpreterInformation.ReadWifiData(answer)) == null)
                {
                    return ethernetWrapper;
                }

                if (_centralService.ConnectedAlarmPanel.Model.Equals("SELRENO 6012 NET")
                    || _centralService.ConnectedAlarmPanel.Model.Equals("SELRENO 6012 IND"))
                {
                    // Only panels whose VersionString passes IsGreaterThanOrEqualTo against 1.2.11
                    // send the scan requests.
                    if (Utils.Helpers.VersionComparer.IsGreaterThanOrEqualTo(_centralService.ConnectedAlarmPanel.VersionString, "1.2.11"))
                    {
                        byte[] bytes = new byte[0];
                        List<Amt2k.Core.Models.DotnetStandard.Item> ssids = new List<Amt2k.Core.Models.DotnetStandard.Item>();
                        // The first request carries an empty payload; byte 8 of its answer is
                        // forwarded unchanged as the one-byte payload of the list request.
                        PacketFence packetFence = new PacketFence(CommandTypesAmt8000.CMD_READ_NUMBER_NETWORKS_NETWORK_SCAN, bytes);
                        answer = await _socketCommunicationService.SendAndReceive(packetFence.FullPacket, 1024, 0);

                        // A null answer returns the wrapper holding only the memory data.
                        if (answer == null)
                        {
                            return ethernetWrapper;
                        }

                        bytes = new byte[1] { answer[8] };
                        packetFence = new PacketFence(CommandTypesAmt8000.CMD_READ_WIFI_LISTA_SSID_REDES_DISPONIVEIS, bytes);
                        answer = await _socketCommunicationService.SendAndReceive(packetFence.FullPacket, 1024, 0);

                        if (answer == null)
                        {
                            return ethernetWrapper;
                        }

                        // The parser receives the empty list and returns the list to append; its
                        // entries go after whatever ReadWifiData already placed in
                        // WifiConfiguration.
                        ssids = InterpreterInformationAmt8000.ReadWifiSsidsAvailablesSelreno(answer, ssids);

                        ethernetWrapper.WifiConfiguration.AddRange(ssids);
                    }
                }

                // Each read that gets past the parser ends with this Hexadecimal item with an
                // empty Value, placed after any scanned SSIDs.
                var item = new Amt2k.Core.Models.DotnetStandard.Item() { TargetType = ItemType.Hexadecimal, Value = "" };

                ethernetWrapper.WifiConfiguration.Add(item);
                return ethernetWrapper;
            }
            catch (Exception ex)
            {
                // An exception returns the last assigned wrapper: the parsed one if ReadWifiData
                // had returned, otherwise the fresh one.
                return ethernetWrapper;
            }
        }

        public async Task<bool> SaveData(object eth)
        {
            EthernetWrapper ethernetInfo = (EthernetWrapper)eth;

            try
            {
                // The builder receives ConnectedAlarmPanel, so the payload can depend on the
                // connected panel.
                byte[] buffer = SelrenoWriteInformationBuilder.WriteWifiData(ethernetInfo, _centralService.ConnectedAlarmPanel);

                Packet generalPackage = new Packet(CommandTypesAmt8000.CMD_WRITE_MEMORY_, buffer);

                // VerifyExpectedAckNack gets the sent packet as well as the answer, so the reply
                // is judged against what was written.
                if (!SelrenoWriteInformationBuilder.VerifyExpectedAckNack(await _socketCommunicationService.SendAndReceive(generalPackage.FullPacket, 1024, 0), generalPackage.FullPacket))
                {
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                return false;
            }


        }

        private string GetWiFiSignalIconBasedOnStatus(int quality)
        {
            if (quality >= 70)
            {
                return "@drawable/android_wifi_4_bar_24px";
            }
            else if (quality >= 30 && quality < 70)
            {
                return "@drawable/wifi_24px";
            }
            else if (quality >= 5 && quality < 30)
            {
                return "@drawable/wifi_2_bar_24px";
            }

            return "@drawable/ic_help_circle_white_24dp";
        }


    }
}
