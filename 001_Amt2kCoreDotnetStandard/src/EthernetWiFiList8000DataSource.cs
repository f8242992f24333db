/*
 * Lists the Wi-Fi networks a panel can see and reads or writes the SSID it should use. ReadData
 * asks the panel to scan and polls until byte 8 of the answer leaves 0xFD/0xFE. It then reads that
 * byte either as an empty result (0xFF) or as the number of networks to fetch one by one.
 * ReadCurrentNetwork reads the configured SSID alone. SaveData writes an SSID and requires an ACK.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Infra.Datasources;
using Amt2k.Core.DotnetStandard.Infra.Tcp;
using Amt2k.Core.DotnetStandard.Services;
using Amt2k.Protocol.DotnetStandard;
using MvvmCross;

namespace Amt2k.Core.DotnetStandard
{
    public class EthernetWiFiList8000DataSource : IDataSource
    {
        private string CLASS_NAME = "EthernetWiFiList8000DataSource";

        ISocketCommunicationService _socketCommunication;

        ILogWriter _logWriter;

        private ICentralService _centralService;
        public EthernetWiFiList8000DataSource()
        {
            _centralService = Mvx.IoCProvider.Resolve<ICentralService>();
            _socketCommunication = Mvx.IoCProvider.Resolve<ISocketCommunicationService>();
            _logWriter = new LogWriterImpl();
        }

        public async Task<object> ReadData()
        {
            EthernetWrapper ethernetWrapper = new EthernetWrapper();
            try
            {
                byte[] b = new byte[1];
                b[0] = 0;
                Packet checkIfScanIsDone = new Packet(CommandTypesAmt8000.CMD_READ_WIFI_INICIA_SCAN_REDES_DISPONIVEIS, b, _centralService.IsRemoteConnection);
                byte[] answer = await _socketCommunication.SendAndReceive(checkIfScanIsDone.FullPacket, 1024, 0);

                // Byte 8 of the answer drives the scan: while it holds 0xFD or 0xFE,
                // CheckScanStatus asks again right away with no delay, and the loop ends only on
                // another value or an exception.
                while (answer[8] == 0xFD || answer[8] == 0xFE)
                {
                    answer = await CheckScanStatus();
                }

                // 0xFF yields an empty list; any other value is taken as the network count, e.g. 3
                // fetches entries 1, 2 and 3.
                if (answer[8] == 0xFF)
                {
                    ethernetWrapper.WiFiList = new List<Amt2k.Core.Models.DotnetStandard.Item>();
                }
                else
                {
                    ethernetWrapper.WiFiList = await ReadAvailableWiFi(answer[8]);
                }

                return ethernetWrapper;
            }
            catch (Exception ex)
            {
                // An exception from the scan loop or the list fetch lands here and returns the
                // wrapper without this method assigning WiFiList.
                return ethernetWrapper;
            }
        }

        /// <summary>
        /// Reads only the configured SSID and returns the reader's result, which may be null, or
        /// the fresh wrapper if an exception occurs.
        /// </summary>
        public async Task<EthernetWrapper> ReadCurrentNetwork()
        {
            EthernetWrapper ethernetWrapper = new EthernetWrapper();
            try
            {
                byte[] b = new byte[1];
                b[0] = 0;
                Packet packetWifiSsidRede = new Packet(CommandTypesAmt8000.CMD_READ_WIFI_SSID_REDE, b, _centralService.IsRemoteConnection);


                byte[] answer = await _socketCommunication.SendAndReceive(packetWifiSsidRede.FullPacket, 1024, 0);

                if ((ethernetWrapper = InterpreterInformationAmt8000.ReadWifiSsidAmt8000(answer, ethernetWrapper)) == null)
                {
                    return ethernetWrapper;
                }

                return ethernetWrapper;
            }
            catch (Exception ex)
            {
                return ethernetWrapper;
            }
        }

        public async Task<bool> SaveData(object eth)
        {
            EthernetWrapper ethernetWrapper = (EthernetWrapper)eth;

            try
            {
                // Builds the payload with WriteWifiSsidFoundAmt8000, not with the
                // WriteWifiSsidAmt8000 builder that the Wi-Fi config data source uses.
                byte[] buffer = WriteInformationBuilder.WriteWifiSsidFoundAmt8000(ethernetWrapper);

                Packet packetWifiSsidRede = new Packet(CommandTypesAmt8000.CMD_WRITE_WIFI_SSID_REDE, buffer, _centralService.IsRemoteConnection);

                if (!InterpreterInformationAmt8000.VerifyExpectedPacket(await _socketCommunication.SendAndReceive(packetWifiSsidRede.FullPacket, 1024, 0), CommandTypesAmt8000.CMD_ACK))
                {
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                _logWriter.WriteLog("Cant save Wi-Fi ssid: " + ex + " - " + CLASS_NAME);
                return false;
            }


        }

        /// <summary>
        /// Requests entries 1 through qtd, each with its index as the one-byte payload, and keeps
        /// the first item of each parsed answer. A null first item stops the loop and returns the
        /// entries gathered so far; e.g. qtd 4 with a null at index 3 gives two entries. An empty
        /// parsed sequence makes First throw, and that exception reaches ReadData's catch.
        /// </summary>
        private async Task<List<Amt2k.Core.Models.DotnetStandard.Item>> ReadAvailableWiFi(int qtd)
        {
            List<Amt2k.Core.Models.DotnetStandard.Item> wifiList = new List<Amt2k.Core.Models.DotnetStandard.Item>();

            for (int i = 1; i <= qtd; i++)
            {
                byte[] buffer = new byte[1];

                buffer[0] = Convert.ToByte(i);
                Packet packetWifiList = new Packet(CommandTypesAmt8000.CMD_READ_WIFI_LISTA_SSID_REDES_DISPONIVEIS, buffer, _centralService.IsRemoteConnection);
                Amt2k.Core.Models.DotnetStandard.Item item = InterpreterInformationAmt8000.ReadWifiSsidsAvailables(await _socketCommunication.SendAndReceive(packetWifiList.FullPacket, 1024, 0)).First();

                if (item == null)
                {
                    return wifiList;
                }

                wifiList.Add(item);
            }

            return wifiList;
        }

        /// <summary>
        /// Sends the scan command with payload 1, where the first request in ReadData sends 0, and
        /// returns the raw answer so ReadData can inspect byte 8.
        /// </summary>
        private async Task<byte[]> CheckScanStatus()
        {
            byte[] buffer = new byte[1];

            buffer[0] = Convert.ToByte(1);
            Packet packetCheckScanStatus = new Packet(CommandTypesAmt8000.CMD_READ_WIFI_INICIA_SCAN_REDES_DISPONIVEIS, buffer, _centralService.IsRemoteConnection);

            return await _socketCommunication.SendAndReceive(packetCheckScanStatus.FullPacket, 1024, 0);
        }


    }
}
