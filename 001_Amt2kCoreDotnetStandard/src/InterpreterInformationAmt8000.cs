using System;
using System.Collections.Generic;
using Amt2k.Core.DotnetStandard.Domain.Entities;
using Amt2k.Core.Models.DotnetStandard;

namespace Amt2k.Core.DotnetStandard
{
    /// <summary>
    /// Parsers of 8-byte-header answers: command at [6..7], payload from [8].
    /// </summary>
    public static class InterpreterInformationAmt8000
    {
        /// <summary>
        /// Model byte of the login and CMD_INFO_CENTRAL_ALARME answers: name, zones, PGMs, users, 8000 command family.
        /// </summary>
        public static readonly Dictionary<byte, Tuple<string, int, int, int, bool>> MODELS = new Dictionary<byte, Tuple<string, int, int, int, bool>>
        {
            { 1, Tuple.Create("AMT 8000", 64, 16, 100, true) },
            { 0x8A, Tuple.Create("AMT 8000 PRO", 64, 16, 100, true) },
            { 0x8B, Tuple.Create("AMT 8000 LITE", 64, 16, 100, true) },
            { 2, Tuple.Create("ANM 24 NET", 24, 1, 30, true) },
            { 0x25, Tuple.Create("ANM 24 NET - G2", 24, 1, 30, true) },
            { 0x1E, Tuple.Create("AMT 2018 E/EG", 18, 2, 16, false) },
            { 0x2E, Tuple.Create("AMT 2118 EG", 18, 2, 16, false) },
            { 0x32, Tuple.Create("AMT 2018 E3G", 18, 2, 16, false) },
            { 0x34, Tuple.Create("AMT 2018 E/Smart", 24, 2, 64, false) },
            { 0x36, Tuple.Create("AMT 1000 Smart", 12, 2, 64, false) },
            { 0x41, Tuple.Create("AMT 4010 Smart", 64, 19, 64, false) },
            { 0x61, Tuple.Create("AMT 1016 NET", 16, 2, 16, false) },
            { 53, Tuple.Create("SELRENO 6012 NET", 8, 2, 10, false) },
            { 57, Tuple.Create("SELRENO 6012 IND", 8, 2, 10, false) },
            { 56, Tuple.Create("Comunicador WiFi 4G", 2, 2, 10, false) },
        };

        public static bool VerifyExpectedPacket(byte[] data, CommandTypesAmt8000 cmd)
        {
            return data != null && data.Length > 7 && data[6] == (byte)((int)cmd >> 8) && data[7] == (byte)cmd;
        }

        /// <summary>
        /// Login answer: [8] model byte, [9..11] version. Sets the client's model, version and sizes;
        /// false for a refusal or an unknown model.
        /// </summary>
        public static bool ReadConnect(byte[] data, Client client)
        {
            if (!VerifyExpectedPacket(data, CommandTypesAmt8000.CMD_CONNECT) || !MODELS.ContainsKey(data[8]))
            {
                return false;
            }
            var model = MODELS[data[8]];
            client.UpdateModel(model.Item1);
            client.UpdateVersion(data[9] + "." + data[10] + "." + data[11]);
            client.NumberOfZones = model.Item2;
            client.NumberOfPgm = model.Item3;
            client.NumberUsers = model.Item4;
            client.IsAmt8000 = model.Item5;
            client.IsFence = model.Item1.StartsWith("SELRENO");
            return true;
        }

        public static OnlineWrapper ReadOnlineWrapper(byte[] data)
        {
            var wrapper = new OnlineWrapper { Firmware = new Firmware() };
            if (VerifyExpectedPacket(data, CommandTypesAmt8000.CMD_INFO_CENTRAL_ALARME) && MODELS.ContainsKey(data[8]))
            {
                wrapper.Firmware.FirmwareList.Add(new Item(ItemKeys.FIRMWARE_MODEL, MODELS[data[8]].Item1, ItemType.DisplayText));
                wrapper.Firmware.FirmwareList.Add(new Item(ItemKeys.FIRMWARE_VERSION, data[9] + "." + data[10] + "." + data[11], ItemType.DisplayText));
            }
            return wrapper;
        }

        /// <summary>
        /// MAC answer: [8] selector echo, [9..14] MAC; "" when the answer is not one.
        /// </summary>
        public static string ReadMac(byte[] data)
        {
            if (!VerifyExpectedPacket(data, CommandTypesAmt8000.CMD_READ_ENDERECO_MAC) || data.Length < 15)
            {
                return "";
            }
            return BitConverter.ToString(data, 9, 6).Replace("-", "");
        }

        /// <summary>
        /// SSID list of the fence / 4G device: [8] number of networks, then from [9] one entry each:
        /// [length][SSID, length bytes][signal %]. Adds one WIFI_SSID_FOUND item per network to ssids.
        /// </summary>
        public static List<Item> ReadWifiSsidsAvailablesSelreno(byte[] data, List<Item> ssids)
        {
            if (!VerifyExpectedPacket(data, CommandTypesAmt8000.CMD_READ_WIFI_LISTA_SSID_REDES_DISPONIVEIS))
            {
                return ssids;
            }
            int index = 9;
            for (int n = 0; n < data[8]; n++)
            {
                string ssid = System.Text.Encoding.ASCII.GetString(data, index + 1, data[index]);
                ssids.Add(new Item(ItemKeys.WIFI_SSID_FOUND, ssid, ItemType.RadioButton) { Name = ssid, Id = data[index + 1 + data[index]] + "%" });
                index += data[index] + 2;
            }
            return ssids;
        }
    }
}
