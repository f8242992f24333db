/*
 * Decodes the ETHERNET_CONFIG EEPROM answer into an EthernetWrapper, putting every value in
 * WifiConfiguration. The items come in a fixed order: the five addresses, then the three option
 * flags, then the link test period.
 */
using Amt2k.Core.DotnetStandard.Domain.Entities;
using Amt2k.Core.Models.DotnetStandard;

namespace Amt2k.Core.DotnetStandard
{
    public static partial class InterpreterInformation
    {
        // Ethernet option bits (chosen layout): 0 DHCP, 1 DNS servers by DHCP, 2 link monitoring.
        public static readonly ItemKeys[] ETHERNET_OPTIONS = { ItemKeys.ETHERNET_DHCP, ItemKeys.ETHERNET_DHCP_SERVIDORES_DNS, ItemKeys.ETHERNET_MONITORA_LINK_ETH };

        // ETHERNET_CONFIG block (chosen layout): IP, mask, gateway, DNS 1, DNS 2 (4 bytes each), [20] options, [21] link test period.
        public static readonly ItemKeys[] ETHERNET_ADDRESSES = { ItemKeys.ETHERNET_LOCALIPADDRESS, ItemKeys.ETHERNET_SUBNETMASK, ItemKeys.ETHERNET_GATEWAY, ItemKeys.ETHERNET_DNSSERVER1, ItemKeys.ETHERNET_DNSSERVER2 };

        public static EthernetWrapper ReadEthernetWrapper(byte[] answer, Client connectedAlarmPanel)
        {
            // The 22-byte block starts at [4], so at least 26 bytes are needed. Anything shorter,
            // or not an EEPROM answer, gives null rather than a partial wrapper.
            if (!VerifyExpectedPacket(answer, CommandTypes.CMD_LOCAL_READ_EEPROM_ANSWER) || answer.Length < 4 + 22)
            {
                return null;
            }
            var wrapper = new EthernetWrapper();
            for (int i = 0; i < ETHERNET_ADDRESSES.Length; i++)
            {
                // Address i starts at 4 + 4 * i. For example, DNS 2 (i = 4) is [20..23].
                wrapper.WifiConfiguration.Add(new Item(ETHERNET_ADDRESSES[i], ReadIp(answer, 4 + 4 * i), ItemType.Text));
            }
            // [24] is block offset 20, the options byte.
            ReadEthernetOptions(answer[24], wrapper);
            wrapper.WifiConfiguration.Add(new Item(ItemKeys.ETHERNET_LINKTESTPERIOD, answer[25].ToString(), ItemType.Number));
            return wrapper;
        }

        public static void ReadEthernetOptions(byte options, EthernetWrapper wrapper)
        {
            for (int bit = 0; bit < ETHERNET_OPTIONS.Length; bit++)
            {
                // Writes lowercase "true"/"false", unlike ReadFlags' "True"/"False". Example:
                // options 0x05 gives DHCP true, DNS by DHCP false, link monitoring true. Bits 3..7
                // are ignored.
                wrapper.WifiConfiguration.Add(new Item(ETHERNET_OPTIONS[bit], ((options & (1 << bit)) != 0) ? "true" : "false", ItemType.Flag));
            }
        }
    }
}
