/*
 * Turns a GPRS DNS answer into a wrapper holding the primary and secondary server addresses as
 * named text items.
 */
using Amt2k.Core.Models.DotnetStandard;

namespace Amt2k.Core.DotnetStandard
{
    public static partial class InterpreterInformationAmt8000
    {
        /// <summary>
        /// GPRS DNS answer: [8] selector echo, [9..12] primary, [13..16] secondary server.
        /// </summary>
        public static GprsWrapper ReadGprsDnsAmt8000(byte[] data)
        {
            var wrapper = new GprsWrapper();
            // Needs at least 17 bytes so [16] exists; any other answer still returns a wrapper,
            // never null, with its DnsServer list left empty.
            if (VerifyExpectedPacket(data, CommandTypesAmt8000.CMD_READ_GPRS_SERVIDOR_DNS) && data.Length > 16)
            {
                wrapper.DnsServer.Add(InterpreterInformation.Named(ItemKeys.GPRS_PRIMARYDNSSERVERADDRESS, InterpreterInformation.ReadIp(data, 9), ItemType.Text));
                wrapper.DnsServer.Add(InterpreterInformation.Named(ItemKeys.GPRS_SECONDARYDNSSERVERADDRESS, InterpreterInformation.ReadIp(data, 13), ItemType.Text));
            }
            return wrapper;
        }
    }
}
