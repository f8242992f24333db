/*
 * Parses AMT 8000 networking answers: one scanned Wi-Fi network per answer, the Ethernet local IP,
 * subnet mask, gateway and DNS servers, the keep-alive period and the option bits.
 * ReadLocalIpAddressAmt8000 starts a new EthernetWrapper, and the mask, gateway, DNS, keep-alive
 * and option readers add to a wrapper passed in, such as the one it returns. The four address
 * readers share ReadWifiAddresses and differ only in the command and the item keys.
 */
using System.Collections.Generic;
using Amt2k.Core.DotnetStandard.Domain.Entities;
using Amt2k.Core.Models.DotnetStandard;

namespace Amt2k.Core.DotnetStandard
{
    public static partial class InterpreterInformationAmt8000
    {
        /// <summary>
        /// One scanned network: [8] index echo, [9] SSID length, the SSID, then its signal in %.
        /// The item is a radio option: Value "true" marks the network chosen.
        /// </summary>
        public static List<Item> ReadWifiSsidsAvailables(byte[] data)
        {
            var ssids = new List<Item>();
            // A wrong or short answer still yields a one-element list holding null, not an empty
            // list, so callers must check that element. With an SSID length of 4 at [9], the name
            // fills [10..13] and the signal sits at [14], so at least 15 bytes are needed.
            if (!VerifyExpectedPacket(data, CommandTypesAmt8000.CMD_READ_WIFI_LISTA_SSID_REDES_DISPONIVEIS) || data.Length < 11 + data[9])
            {
                ssids.Add(null);
                return ssids;
            }
            string ssid = System.Text.Encoding.ASCII.GetString(data, 10, data[9]);
            // Name carries the SSID and Id the signal percentage; Value starts as "false" because
            // no network is chosen yet.
            ssids.Add(new Item(ItemKeys.WIFI_SSID_FOUND, "false", ItemType.RadioButton) { Name = ssid, Id = data[10 + data[9]] + "%" });
            return ssids;
        }

        public static EthernetWrapper ReadLocalIpAddressAmt8000(byte[] data)
        {
            return ReadWifiAddresses(data, CommandTypesAmt8000.CMD_READ_ETH_ENDERECO_IP_LOCAL, new EthernetWrapper(), ItemKeys.ETHERNET_LOCALIPADDRESS);
        }

        public static EthernetWrapper ReadLocalSubnetMaskAmt8000(byte[] data, EthernetWrapper wrapper)
        {
            return ReadWifiAddresses(data, CommandTypesAmt8000.CMD_READ_ETH_MASCARA_SUBREDE_LOCAL, wrapper, ItemKeys.ETHERNET_SUBNETMASK);
        }

        public static EthernetWrapper ReadGatewayAmt8000(byte[] data, EthernetWrapper wrapper)
        {
            return ReadWifiAddresses(data, CommandTypesAmt8000.CMD_READ_ETH_GATEWAY_LOCAL, wrapper, ItemKeys.ETHERNET_GATEWAY);
        }

        public static EthernetWrapper ReadDnsServersAmt8000(byte[] data, EthernetWrapper wrapper)
        {
            return ReadWifiAddresses(data, CommandTypesAmt8000.CMD_READ_ETH_SERVIDOR_DNS_PARA_ETHERNET, wrapper, ItemKeys.ETHERNET_DNSSERVER1, ItemKeys.ETHERNET_DNSSERVER2);
        }

        /// <summary>
        /// [9] keep-alive (link test) period.
        /// </summary>
        public static EthernetWrapper ReadEthernetKeepAliveAmt8000(byte[] data, EthernetWrapper wrapper)
        {
            if (!VerifyExpectedPacket(data, CommandTypesAmt8000.CMD_READ_ETH_TEMPO_KEEPALIVE) || data.Length < 10)
            {
                return null;
            }
            wrapper.WifiConfiguration.Add(new Item(ItemKeys.ETHERNET_LINKTESTPERIOD, data[9].ToString(), ItemType.Number));
            return wrapper;
        }

        /// <summary>
        /// [9] option bits, in the order of InterpreterInformation.ETHERNET_OPTIONS.
        /// </summary>
        public static EthernetWrapper ReadEthernetOptionsAmt8000(byte[] data, EthernetWrapper wrapper, Client client)
        {
            if (!VerifyExpectedPacket(data, CommandTypesAmt8000.CMD_READ_ETH_OPCOES_ETHERNET_LOCAL) || data.Length < 10)
            {
                return null;
            }
            // Decoding of the option byte is left to InterpreterInformation.ReadEthernetOptions,
            // which the EEPROM-family parsers share.
            InterpreterInformation.ReadEthernetOptions(data[9], wrapper);
            return wrapper;
        }
    }
}
