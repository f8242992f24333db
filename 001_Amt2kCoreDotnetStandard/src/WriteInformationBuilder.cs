using System;
using System.Text;
using Amt2k.Core.Models.DotnetStandard;

namespace Amt2k.Core.DotnetStandard
{
    /// <summary>
    /// Payload builders for the write commands. 8-byte-header writes start with the same index
    /// byte the matching read sends.
    /// </summary>
    public static partial class WriteInformationBuilder
    {
        public static byte InsertBitIntoByte(byte value, int bit, bool on)
        {
            return on ? (byte)(value | (1 << bit)) : (byte)(value & ~(1 << bit));
        }

        public static byte[] WriteWifiSsidAmt8000(EthernetWrapper ethernetInfo)
        {
            return WriteText(0, Find(ethernetInfo, ItemKeys.WIFI_SSID), 32);
        }

        public static byte[] WriteWifiPasswordAmt8000(EthernetWrapper ethernetInfo)
        {
            return WriteText(0, Find(ethernetInfo, ItemKeys.WIFI_PASSWORD), 40);
        }

        /// <summary>
        /// The screen sends one security item per option; the one holding "true" gives the type in
        /// its Id. An item read back from the panel holds the type in its Value.
        /// </summary>
        public static byte[] WriteWifiSecurityTypeAmt8000(EthernetWrapper ethernetInfo)
        {
            Item chosen = ethernetInfo.WifiConfiguration.Find(e => e.Key == ItemKeys.WIFI_SECURITY_TYPE && e.Value == "true");
            string type = chosen != null ? chosen.Id : Find(ethernetInfo, ItemKeys.WIFI_SECURITY_TYPE);
            return new byte[] { 0, Convert.ToByte(type) };
        }

        public static byte[] WriteWifiIpAddressAmt8000(EthernetWrapper ethernetInfo)
        {
            return WriteAddresses(0, Find(ethernetInfo, ItemKeys.ETHERNET_LOCALIPADDRESS));
        }

        public static byte[] WriteWifiSubnetMaskAmt8000(EthernetWrapper ethernetInfo)
        {
            return WriteAddresses(0, Find(ethernetInfo, ItemKeys.ETHERNET_SUBNETMASK));
        }

        public static byte[] WriteWifiGatewayAmt8000(EthernetWrapper ethernetInfo)
        {
            return WriteAddresses(0, Find(ethernetInfo, ItemKeys.ETHERNET_GATEWAY));
        }

        public static byte[] WriteWifiDnsServersAmt8000(EthernetWrapper ethernetInfo)
        {
            return WriteAddresses(0xFF, Find(ethernetInfo, ItemKeys.ETHERNET_DNSSERVER1), Find(ethernetInfo, ItemKeys.ETHERNET_DNSSERVER2));
        }

        private static string Find(EthernetWrapper ethernetInfo, ItemKeys key)
        {
            return ethernetInfo.WifiConfiguration.Find(e => e.Key == key).Value;
        }

        /// <summary>
        /// {index, ASCII text zero-padded to length}.
        /// </summary>
        private static byte[] WriteText(byte index, string text, int length)
        {
            byte[] data = new byte[length + 1];
            data[0] = index;
            byte[] bytes = Encoding.ASCII.GetBytes(text);
            Array.Copy(bytes, 0, data, 1, Math.Min(bytes.Length, length));
            return data;
        }

        /// <summary>
        /// {index, then four bytes per dotted address}.
        /// </summary>
        private static byte[] WriteAddresses(byte index, params string[] addresses)
        {
            byte[] data = new byte[1 + 4 * addresses.Length];
            data[0] = index;
            for (int a = 0; a < addresses.Length; a++)
            {
                string[] parts = addresses[a].Split('.');
                for (int i = 0; i < 4; i++)
                {
                    data[1 + 4 * a + i] = Convert.ToByte(parts[i]);
                }
            }
            return data;
        }
    }
}
