/*
 * Builds the Ethernet and Wi-Fi payloads. The AMT 8000 writers each send one setting after an
 * index byte of 0 or 0xFF, reading values through Find and encoding addresses with WriteAddresses.
 * WriteEthernetWrapper lays out the whole configuration block instead: addresses at four-byte
 * steps from offset 0, the option bits at byte 20 and the link test period at byte 21.
 * EthernetOptions packs the string flags of ETHERNET_OPTIONS into one byte, with bit i taken from
 * entry i.
 */
using System;
using Amt2k.Core.DotnetStandard.Domain.Entities;
using Amt2k.Core.Models.DotnetStandard;

namespace Amt2k.Core.DotnetStandard
{
    public static partial class WriteInformationBuilder
    {
        /// <summary>
        /// {index, SSID}: the scanned network whose radio value is "true".
        /// </summary>
        public static byte[] WriteWifiSsidFoundAmt8000(EthernetWrapper ethernetWrapper)
        {
            // Find returns the first scanned network whose Value is "true"; if none is selected it
            // returns null, and reading Name then throws.
            return WriteText(0, ethernetWrapper.WiFiList.Find(e => e.Value == "true").Name, 32);
        }

        public static byte[] WriteEthernetIpAddressAmt8000(EthernetWrapper ethernetInfo)
        {
            return WriteAddresses(0, Find(ethernetInfo, ItemKeys.ETHERNET_LOCALIPADDRESS));
        }

        public static byte[] WriteEthernetSubnetMaskAmt8000(EthernetWrapper ethernetInfo)
        {
            return WriteAddresses(0, Find(ethernetInfo, ItemKeys.ETHERNET_SUBNETMASK));
        }

        public static byte[] WriteEthernetGatewayAmt8000(EthernetWrapper ethernetInfo)
        {
            return WriteAddresses(0, Find(ethernetInfo, ItemKeys.ETHERNET_GATEWAY));
        }

        public static byte[] WriteEthernetDnsServersAmt8000(EthernetWrapper ethernetInfo)
        {
            // Both DNS servers go out in one write, after a 0xFF index byte instead of the 0 the
            // other addresses use.
            return WriteAddresses(0xFF, Find(ethernetInfo, ItemKeys.ETHERNET_DNSSERVER1), Find(ethernetInfo, ItemKeys.ETHERNET_DNSSERVER2));
        }

        public static byte[] WriteEthernetKeepAliveAmt8000(EthernetWrapper ethernetInfo)
        {
            return new byte[] { 0, Convert.ToByte(Find(ethernetInfo, ItemKeys.ETHERNET_LINKTESTPERIOD)) };
        }

        public static byte[] WriteEthernetOptionsAmt8000(EthernetWrapper ethernetInfo, Client client)
        {
            return new byte[] { 0, EthernetOptions(ethernetInfo) };
        }

        /// <summary>
        /// The ETHERNET_CONFIG block in the layout InterpreterInformation.ReadEthernetWrapper reads.
        /// </summary>
        public static byte[] WriteEthernetWrapper(EthernetWrapper ethernetWrapper, Client client)
        {
            var keys = InterpreterInformation.ETHERNET_ADDRESSES;
            byte[] buffer = new byte[22];
            for (int i = 0; i < keys.Length; i++)
            {
                // Offset 1 skips the index byte given to WriteAddresses, so each key contributes
                // four bytes and key i lands at 4 * i.
                Array.Copy(WriteAddresses(0, Find(ethernetWrapper, keys[i])), 1, buffer, 4 * i, 4);
            }
            buffer[20] = EthernetOptions(ethernetWrapper);
            // Convert.ToByte throws on non-numeric text or on values above 255.
            buffer[21] = Convert.ToByte(Find(ethernetWrapper, ItemKeys.ETHERNET_LINKTESTPERIOD));
            return buffer;
        }

        private static byte EthernetOptions(EthernetWrapper ethernetInfo)
        {
            byte options = 0;
            for (int bit = 0; bit < InterpreterInformation.ETHERNET_OPTIONS.Length; bit++)
            {
                // Only the exact lowercase text "true" sets a bit; any other value, null included,
                // clears it.
                options = InsertBitIntoByte(options, bit, Find(ethernetInfo, InterpreterInformation.ETHERNET_OPTIONS[bit]) == "true");
            }
            return options;
        }
    }
}
