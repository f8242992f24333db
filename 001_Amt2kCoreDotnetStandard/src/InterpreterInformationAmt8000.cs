/*
 * Checks and decodes 8000-family answers whose command code sits in bytes 6 and 7, turning payload
 * bytes into Client settings, firmware items, MAC text, Wi-Fi SSID lists and Ethernet wrapper
 * items. Every reader first calls VerifyExpectedPacket, and on a mismatch each returns its own
 * fallback: false, null, an empty string, an empty firmware list or the list passed in, untouched.
 * The login answer's model byte is looked up in MODELS to size the client, and the Wi-Fi readers
 * share ReadWifiText and ReadWifiAddresses, which append items to the wrapper the caller passes
 * in.
 */
using System;
using System.Collections.Generic;
using Amt2k.Core.DotnetStandard.Domain.Entities;
using Amt2k.Core.Models.DotnetStandard;

namespace Amt2k.Core.DotnetStandard
{
    /// <summary>
    /// Parsers of 8-byte-header answers: command at [6..7], payload from [8].
    /// </summary>
    public static partial class InterpreterInformationAmt8000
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

        /// <summary>
        /// The 16-bit command is big-endian in [6..7]: cmd 0x1234 matches only [6] = 0x12 and [7] =
        /// 0x34, and null or arrays of 7 bytes or fewer never match.
        /// </summary>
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
            // Unknown model bytes are refused before anything on the client changes, so a false
            // result leaves it untouched.
            if (!VerifyExpectedPacket(data, CommandTypesAmt8000.CMD_CONNECT) || !MODELS.ContainsKey(data[8]))
            {
                return false;
            }
            var model = MODELS[data[8]];
            client.UpdateModel(model.Item1);
            // The three version bytes become dotted text, so 1, 2 and 3 give "1.2.3".
            client.UpdateVersion(data[9] + "." + data[10] + "." + data[11]);
            // Item2, Item3 and Item4 are the zone, PGM and user counts; Item5 is the 8000 family
            // flag.
            client.NumberOfZones = model.Item2;
            client.NumberOfPgm = model.Item3;
            client.NumberUsers = model.Item4;
            client.IsAmt8000 = model.Item5;
            // The fence flag comes from the name prefix, so only the two SELRENO entries set it.
            client.IsFence = model.Item1.StartsWith("SELRENO");
            return true;
        }

        public static OnlineWrapper ReadOnlineWrapper(byte[] data)
        {
            var wrapper = new OnlineWrapper { Firmware = new Firmware() };
            // A wrong answer or an unknown model still returns the wrapper, with an empty
            // FirmwareList.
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
            // BitConverter gives uppercase pairs joined by '-', so bytes 00 1A 2B 3C 4D 5E become
            // "001A2B3C4D5E".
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
            // data[8] gives the network count; each entry is walked from its own length byte, so
            // entries can differ in size.
            for (int n = 0; n < data[8]; n++)
            {
                string ssid = System.Text.Encoding.ASCII.GetString(data, index + 1, data[index]);
                // The signal byte sits right after the SSID and is stored as Id with a "%" suffix,
                // so 72 becomes "72%".
                ssids.Add(new Item(ItemKeys.WIFI_SSID_FOUND, ssid, ItemType.RadioButton) { Name = ssid, Id = data[index + 1 + data[index]] + "%" });
                // Skips the length byte, the SSID and the signal byte: a length-4 entry at 9 has
                // its SSID at 10..13, its signal at 14, and the next entry starts at 15.
                index += data[index] + 2;
            }
            return ssids;
        }

        public static string ReadBitAsString(byte[] data, int index, int bit)
        {
            return InterpreterInformation.ReadBitAsString(data, index, bit);
        }

        /// <summary>
        /// Wi-Fi answers echo the request's index byte at [8]; the value follows from [9]. Each
        /// reader adds its items to the wrapper and returns it, or null when the answer is not one.
        /// </summary>
        public static EthernetWrapper ReadWifiSsidAmt8000(byte[] data, EthernetWrapper wrapper)
        {
            // SSID and password share ReadWifiText; only the item type differs, with Password used
            // for the latter.
            return ReadWifiText(data, CommandTypesAmt8000.CMD_READ_WIFI_SSID_REDE, ItemKeys.WIFI_SSID, ItemType.Text, wrapper);
        }

        public static EthernetWrapper ReadWifiPasswordAmt8000(byte[] data, EthernetWrapper wrapper)
        {
            return ReadWifiText(data, CommandTypesAmt8000.CMD_READ_WIFI_SENHA_REDE, ItemKeys.WIFI_PASSWORD, ItemType.Password, wrapper);
        }

        public static EthernetWrapper ReadWifiIpAmt8000(byte[] data, EthernetWrapper wrapper)
        {
            return ReadWifiAddresses(data, CommandTypesAmt8000.CMD_READ_WIFI_IP, wrapper, ItemKeys.ETHERNET_LOCALIPADDRESS);
        }

        public static EthernetWrapper ReadWifiMascaraAmt8000(byte[] data, EthernetWrapper wrapper)
        {
            return ReadWifiAddresses(data, CommandTypesAmt8000.CMD_READ_WIFI_MASCARA, wrapper, ItemKeys.ETHERNET_SUBNETMASK);
        }

        public static EthernetWrapper ReadWifiGatewayAmt8000(byte[] data, EthernetWrapper wrapper)
        {
            return ReadWifiAddresses(data, CommandTypesAmt8000.CMD_READ_WIFI_GATEWAY, wrapper, ItemKeys.ETHERNET_GATEWAY);
        }

        public static EthernetWrapper ReadWifiDnsAmt8000(byte[] data, EthernetWrapper wrapper)
        {
            return ReadWifiAddresses(data, CommandTypesAmt8000.CMD_READ_WIFI_DNS, wrapper, ItemKeys.ETHERNET_DNSSERVER1, ItemKeys.ETHERNET_DNSSERVER2);
        }

        /// <summary>
        /// [9] is the security type, kept as the Id of its RadioOption.WifiSecurityType entry.
        /// </summary>
        public static EthernetWrapper ReadWifiSecurityAmt8000(byte[] data, EthernetWrapper wrapper)
        {
            // Needs [9]; another command or a shorter answer gives null and leaves the wrapper
            // unchanged.
            if (!VerifyExpectedPacket(data, CommandTypesAmt8000.CMD_READ_WIFI_TIPO_SEGURANCA) || data.Length < 10)
            {
                return null;
            }
            wrapper.WifiConfiguration.Add(new Item(ItemKeys.WIFI_SECURITY_TYPE, data[9].ToString(), ItemType.RadioButton));
            return wrapper;
        }

        private static EthernetWrapper ReadWifiText(byte[] data, CommandTypesAmt8000 cmd, ItemKeys key, ItemType type, EthernetWrapper wrapper)
        {
            if (!VerifyExpectedPacket(data, cmd) || data.Length < 9)
            {
                return null;
            }
            // The text runs to the end of the payload, whose length is [4..5] - 2 (no checksum).
            int length = Math.Min((data[4] << 8 | data[5]) - 3, data.Length - 9);
            // A negative length becomes zero and gives empty text, and every NUL byte is removed
            // so zero padding does not reach the item.
            string text = System.Text.Encoding.ASCII.GetString(data, 9, Math.Max(length, 0)).Replace("\0", "");
            wrapper.WifiConfiguration.Add(new Item(key, text, type));
            return wrapper;
        }

        private static EthernetWrapper ReadWifiAddresses(byte[] data, CommandTypesAmt8000 cmd, EthernetWrapper wrapper, params ItemKeys[] keys)
        {
            // Each key takes four bytes from [9], so the DNS read with two keys needs at least 17
            // bytes.
            if (!VerifyExpectedPacket(data, cmd) || data.Length < 9 + 4 * keys.Length)
            {
                return null;
            }
            for (int k = 0; k < keys.Length; k++)
            {
                int i = 9 + 4 * k;
                wrapper.WifiConfiguration.Add(new Item(keys[k], data[i] + "." + data[i + 1] + "." + data[i + 2] + "." + data[i + 3], ItemType.Text));
            }
            return wrapper;
        }
    }
}
