/*
 * Encodes the GPRS DNS servers and the SMS phone numbers. DNS addresses come from WriteAddresses
 * with the leading index byte dropped. Phone numbers go through WriteDigits, which packs two
 * digits per byte, high nibble first, into a fixed slot for each number.
 */
using System;
using System.Collections.Generic;
using Amt2k.Core.Models.DotnetStandard;

namespace Amt2k.Core.DotnetStandard
{
    public static partial class WriteInformationBuilder
    {
        /// <summary>
        /// Primary and secondary server, four bytes each, as kept at GPRS_DNS_SERVERS.
        /// </summary>
        public static byte[] WriteGprsDnsServers(List<Item> dnsServer)
        {
            byte[] data = WriteAddresses(0, dnsServer.Find(e => e.Key == ItemKeys.GPRS_PRIMARYDNSSERVERADDRESS).Value,
                dnsServer.Find(e => e.Key == ItemKeys.GPRS_SECONDARYDNSSERVERADDRESS).Value);
            byte[] buffer = new byte[8];
            // Skips the index byte at data[0], leaving the primary server in bytes 0 to 3 and the
            // secondary in bytes 4 to 7.
            Array.Copy(data, 1, buffer, 0, 8);
            return buffer;
        }

        /// <summary>
        /// The SMS numbers in the layout InterpreterInformation.ReadGprsWrapper reads.
        /// </summary>
        public static byte[] WriteSmsNumbers(List<Item> smsPhoneNumbers)
        {
            int size = InterpreterInformation.SMS_NUMBER_BYTES;
            byte[] buffer = new byte[InterpreterInformation.SMS_NUMBERS * size];
            // Numbers beyond SMS_NUMBERS are ignored, and slots with no number stay all zero
            // bytes.
            for (int n = 0; n < smsPhoneNumbers.Count && n < InterpreterInformation.SMS_NUMBERS; n++)
            {
                WriteDigits(buffer, n * size, size, smsPhoneNumbers[n].Value);
            }
            return buffer;
        }

        public static void WriteDigits(byte[] buffer, int at, int length, string number)
        {
            for (int i = 0; i < (number ?? "").Length && i < length * 2; i++)
            {
                // Digit '0' is stored as 0x0A, so "105" packs into 0x1A then 0x50.
                int digit = number[i] == '0' ? 0x0A : number[i] - '0';
                // ORs into the buffer, so the target bytes must start at zero; digits beyond
                // length * 2 are dropped.
                buffer[at + i / 2] |= (byte)(i % 2 == 0 ? digit << 4 : digit);
            }
        }
    }
}
